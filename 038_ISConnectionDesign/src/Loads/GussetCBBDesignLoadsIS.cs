/*
 * Each case is stored as a pair of structs, one for member forces and one for brace forces. Assign
 * splits its sixteen values into the pair at an explicit index. Every reading property goes
 * through Current, which looks up the slot at the cursor's case at the moment of reading.
 * BraceAxial turns a BracePosition into one of the four brace forces, and DataTable projects the
 * stored pairs into the two report tables.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Design load cases of a column-beam-braces gusset joint (right and left beam, column and the four
    /// braces), one slot per case of the cursor, filled by ISLoadConversor.FillLoadsCBB and read at the
    /// cursor's current case. The report shows two tables: member forces and brace axial forces.
    /// </summary>
    public class GussetCBBDesignLoadsIS : IGussetDesignLoadsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public GussetCBBDesignLoadsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// The column moments come in the order ColM33 then ColM22, so callers passing arguments by
        /// position must keep that order. Index must lie between 0 and Count - 1.
        /// </summary>
        public void Assign(int Index, string Description, double RightAxial, double RightV2, double RightM33, double LeftAxial, double LeftV2, double LeftM33,
            double ColAxial, double ColV2, double ColM33, double ColM22, double Brace1Axial, double Brace2Axial, double Brace3Axial, double Brace4Axial, DesignLoadType LoadType)
        {
            // Description and LoadType go into both parts so that each table has its own
            // description and load type columns. A slot that was never assigned holds default
            // parts: a null description and all forces 0.
            mLoads[Index] = new Load
            {
                Members = new LoadMembers(Description, RightAxial, RightV2, RightM33, LeftAxial, LeftV2, LeftM33, ColAxial, ColV2, ColM33, ColM22, LoadType),
                Braces = new LoadBraces(Description, Brace1Axial, Brace2Axial, Brace3Axial, Brace4Axial, LoadType)
            };
        }

        /// <summary>
        /// Load is a struct, so each read returns a copy of the slot, and the properties below
        /// never change the stored data.
        /// </summary>
        private Load Current => mLoads[mLoadsCursor.Current];

        public string Description => Current.Members.Description;
        public double RightAxial => Current.Members.RightAxial;
        public double RightV2 => Current.Members.RightV2;
        public double RightM33 => Current.Members.RightM33;
        public double LeftAxial => Current.Members.LeftAxial;
        public double LeftV2 => Current.Members.LeftV2;
        public double LeftM33 => Current.Members.LeftM33;
        public double ColAxial => Current.Members.ColAxial;
        public double ColV2 => Current.Members.ColV2;
        public double ColM33 => Current.Members.ColM33;
        public double ColM22 => Current.Members.ColM22;
        public double Brace1Axial => Current.Braces.Brace1Axial;
        public double Brace2Axial => Current.Braces.Brace2Axial;
        public double Brace3Axial => Current.Braces.Brace3Axial;
        public double Brace4Axial => Current.Braces.Brace4Axial;
        /// <summary>
        /// Read from Members. Braces holds the same value because Assign passes one LoadType to
        /// both parts.
        /// </summary>
        public DesignLoadType LoadType => Current.Members.LoadType;

        /// <summary>
        /// Braces 1 to 4 are the upper right, upper left, lower left and lower right braces; any other
        /// position carries no brace force.
        /// </summary>
        public double BraceAxial(BracePosition BraceIndex)
        {
            // For example, BraceAxial(BracePosition.LowerLeft) returns Brace3Axial of the current
            // case.
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return Brace1Axial;
                case BracePosition.UpperLeft:
                    return Brace2Axial;
                case BracePosition.LowerLeft:
                    return Brace3Axial;
                case BracePosition.LowerRight:
                    return Brace4Axial;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The tables always come in the same order, members first and braces second. Each read
        /// builds fresh arrays from mLoads with Select and ToArray, so a table shows the
        /// assignments made up to that read.
        /// </summary>
        public IEnumerable<IDataTable> DataTable => new IDataTable[]
        {
            new StructArrayDataTable<LoadMembers>(mLoads.Select(x => x.Members).ToArray()),
            new StructArrayDataTable<LoadBraces>(mLoads.Select(x => x.Braces).ToArray())
        };

        /// <summary>
        /// The fields are public so that the object initializer in Assign can set both parts.
        /// </summary>
        private struct Load
        {
            public LoadMembers Members;
            public LoadBraces Braces;
        }

        private struct LoadMembers
        {
            public LoadMembers(string Description, double RightAxial, double RightV2, double RightM33, double LeftAxial, double LeftV2, double LeftM33,
                double ColAxial, double ColV2, double ColM33, double ColM22, DesignLoadType LoadType)
            {
                this.Description = Description;
                this.RightAxial = RightAxial;
                this.RightV2 = RightV2;
                this.RightM33 = RightM33;
                this.LeftAxial = LeftAxial;
                this.LeftV2 = LeftV2;
                this.LeftM33 = LeftM33;
                this.ColAxial = ColAxial;
                this.ColV2 = ColV2;
                this.ColM33 = ColM33;
                this.ColM22 = ColM22;
                this.LoadType = LoadType;
            }

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(ISStrings))]
            public string Description { get; }

            /// <summary>
            /// The member table groups its N, V and M columns under one top heading per member:
            /// right beam in columns 1 to 3, left beam in 4 to 6, and column in 7 to 10.
            /// </summary>
            [DataTableColumn(1, "N", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.RightBeamID, typeof(ISStrings))]
            public double RightAxial { get; }

            [DataTableColumn(2, "V", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.RightBeamID, typeof(ISStrings))]
            public double RightV2 { get; }

            [DataTableColumn(3, "M", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.RightBeamID, typeof(ISStrings))]
            public double RightM33 { get; }

            [DataTableColumn(4, "N", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.LeftBeamID, typeof(ISStrings))]
            public double LeftAxial { get; }

            [DataTableColumn(5, "V", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.LeftBeamID, typeof(ISStrings))]
            public double LeftV2 { get; }

            [DataTableColumn(6, "M", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.LeftBeamID, typeof(ISStrings))]
            public double LeftM33 { get; }

            [DataTableColumn(7, "N", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ISStrings))]
            public double ColAxial { get; }

            [DataTableColumn(8, "V", General.Core.DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ISStrings))]
            public double ColV2 { get; }

            /// <summary>
            /// The column's M3 is shown before its M2, in the same order as the constructor takes
            /// them.
            /// </summary>
            [DataTableColumn(9, "M3", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ISStrings))]
            public double ColM33 { get; }

            [DataTableColumn(10, "M2", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ISStrings))]
            public double ColM22 { get; }

            /// <summary>
            /// Shows the load type as its enum member name, because LoadType itself has no column.
            /// </summary>
            [DataTableColumn(11, LanguageReport.LoadTypeTitleID, typeof(ISStrings))]
            public string LoadTypeAsString => LoadType.ToString();

            public DesignLoadType LoadType { get; }
        }

        private struct LoadBraces
        {
            public LoadBraces(string Description, double Brace1Axial, double Brace2Axial, double Brace3Axial, double Brace4Axial, DesignLoadType LoadType)
            {
                this.Description = Description;
                this.Brace1Axial = Brace1Axial;
                this.Brace2Axial = Brace2Axial;
                this.Brace3Axial = Brace3Axial;
                this.Brace4Axial = Brace4Axial;
                this.LoadType = LoadType;
            }

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(ISStrings))]
            public string Description { get; }

            /// <summary>
            /// In the brace table the brace name is the column heading and "N" is the top heading,
            /// which is the reverse of the member table.
            /// </summary>
            [DataTableColumn(1, LanguageReport.Brace1ID, typeof(ISStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N")]
            public double Brace1Axial { get; }

            [DataTableColumn(2, LanguageReport.Brace2ID, typeof(ISStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N")]
            public double Brace2Axial { get; }

            [DataTableColumn(3, LanguageReport.Brace3ID, typeof(ISStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N")]
            public double Brace3Axial { get; }

            [DataTableColumn(4, LanguageReport.Brace4ID, typeof(ISStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N")]
            public double Brace4Axial { get; }

            [DataTableColumn(5, LanguageReport.LoadTypeTitleID, typeof(ISStrings))]
            public string LoadTypeAsString => LoadType.ToString();

            public DesignLoadType LoadType { get; }
        }
    }
}
