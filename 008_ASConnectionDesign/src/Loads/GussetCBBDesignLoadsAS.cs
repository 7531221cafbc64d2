/*
 * Holds the factored design forces for every load case of a gusset connection with two beams, a
 * column and up to four braces, and exposes the case that the shared load cursor points at. The
 * array is sized once from the cursor's Count. Assign fills one slot per index. Each public force
 * property reads the slot at the cursor's Current index, so moving the cursor changes every value
 * at once. DataTable turns all stored cases into two report tables: one for member forces and one
 * for brace axial forces.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads
{
    /// <summary>
    /// Implements IGussetDesignLoadsAS as a cursor-driven view: the getters take no load index, so
    /// callers position the shared ILoadsCursor instead.
    /// </summary>
    public class GussetCBBDesignLoadsAS : IGussetDesignLoadsAS
    {
        /// <summary>
        /// One entry per load case, indexed the same way as the cursor; a slot never passed to
        /// Assign stays a default Load, reading back a null description, zero forces and the
        /// default load type.
        /// </summary>
        private readonly Load[] m_loads;
        private readonly ILoadsCursor m_loadsCursor;

        // define struct to display load results; returns info to the report
        private struct LoadMembers
        {
            /// <summary>
            /// The header text is a key looked up in ASStrings, not displayed as written.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description { get; private set; }
            
            /// <summary>
            /// The first attribute argument fixes the column's place in the report table; the same
            /// top-heading key repeats on all three forces so they sit under one shared heading.
            /// </summary>
            [DataTableColumn(1, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000037E", typeof(ASStrings))]
            public double RightAxial { get; private set; }
            [DataTableColumn(2, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000037E", typeof(ASStrings))]
            public double RightV2 { get; private set; }
            [DataTableColumn(3, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_0000037E", typeof(ASStrings))]
            public double RightM33 { get; private set; }
            [DataTableColumn(4, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000037F", typeof(ASStrings))]
            public double LeftAxial { get; private set; }
            [DataTableColumn(5, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_0000037F", typeof(ASStrings))]
            public double LeftV2 { get; private set; }
            [DataTableColumn(6, "M*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_0000037F", typeof(ASStrings))]
            public double LeftM33 { get; private set; }
            /// <summary>
            /// The column group has four values; the table lists M33 before M22 (columns 9 and 10)
            /// even though the constructor takes colM22 first.
            /// </summary>
            [DataTableColumn(7, "N*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double ColAxial { get; private set; }
            [DataTableColumn(8, "V*", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double ColV2 { get; private set; }
            [DataTableColumn(9, "M3*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double ColM33 { get; private set; }
            [DataTableColumn(10, "M2*", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000382", typeof(ASStrings))]
            public double ColM22 { get; private set; }
            /// <summary>
            /// Supplies the enum's name as text for the last column; LoadType itself carries no
            /// column attribute, so only this string appears in the table.
            /// </summary>
            [DataTableColumn(11, "REPORT_SER_00000381", typeof(ASStrings))]
            public string LoadTypeAsString { get { return LoadType.ToString(); } }
            public DesignLoadType LoadType { get; private set; }
            /// <summary>
            /// Parameters end colM22, colM33, the reverse of Load's constructor; GetLoadMember
            /// passes values in this order, and any new positional call must do the same to keep
            /// the two moments apart.
            /// </summary>
            public LoadMembers(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM22, double colM33, DesignLoadType loadType)
            {
                this.Description = description;
                this.RightAxial = rightAxial;
                this.RightV2 = rightV2;
                this.RightM33 = rightM33;
                this.LeftAxial = leftAxial;
                this.LeftV2 = leftV2;
                this.LeftM33 = leftM33;
                this.ColAxial = colAxial;
                this.ColV2 = colV2;
                this.ColM22 = colM22;
                this.ColM33 = colM33;
                this.LoadType = loadType;
            }
        }
        /// <summary>
        /// Every getter below indexes m_loads with the cursor's Current value, so a Current outside
        /// 0..Count-1 throws IndexOutOfRangeException instead of returning a default.
        /// </summary>
        public string Description { get => m_loads[m_loadsCursor.Current].Description; }

        public double RightAxial { get { return m_loads[m_loadsCursor.Current].RightAxial; } }

        public double RightV2 { get { return m_loads[m_loadsCursor.Current].RightV2; } }

        public double RightM33 { get { return m_loads[m_loadsCursor.Current].RightM33; } }

        public double LeftAxial { get { return m_loads[m_loadsCursor.Current].LeftAxial; } }

        public double LeftV2 { get { return m_loads[m_loadsCursor.Current].LeftV2; } }

        public double LeftM33 { get { return m_loads[m_loadsCursor.Current].LeftM33; } }

        public double ColAxial { get { return m_loads[m_loadsCursor.Current].ColAxial; } }

        public double ColV2 { get { return m_loads[m_loadsCursor.Current].ColV2; } }

        public double ColM33 { get { return m_loads[m_loadsCursor.Current].ColM33; } }

        public double ColM22 { get { return m_loads[m_loadsCursor.Current].ColM22; } }

        /// <summary>
        /// The brace forces are reported only through LoadBraces and are reached by position
        /// through BraceAxial.
        /// </summary>
        public double Brace1Axial { get { return m_loads[m_loadsCursor.Current].Brace1Axial; } }

        public double Brace2Axial { get { return m_loads[m_loadsCursor.Current].Brace2Axial; } }

        public double Brace3Axial { get { return m_loads[m_loadsCursor.Current].Brace3Axial; } }

        public double Brace4Axial { get { return m_loads[m_loadsCursor.Current].Brace4Axial; } }

        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }

        // define struct to display load results; returns info to the report
        private struct LoadBraces
        {
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description { get; private set; }
            
            /// <summary>
            /// Here the localized key is the column's own heading and the literal N* is the shared
            /// top heading, the reverse of the arrangement in LoadMembers.
            /// </summary>
            [DataTableColumn(1, "REPORT_SER_00000384", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*")]
            public double Brace1Axial { get; private set; }
            [DataTableColumn(2, "REPORT_SER_00000385", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*")]
            public double Brace2Axial { get; private set; }
            [DataTableColumn(3, "REPORT_SER_00000386", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*")]
            public double Brace3Axial { get; private set; }
            [DataTableColumn(4, "REPORT_SER_00000387", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*")]
            public double Brace4Axial { get; private set; }
            [DataTableColumn(5, "REPORT_SER_00000381", typeof(ASStrings))]
            public string LoadTypeAsString { get { return LoadType.ToString(); } }
            public DesignLoadType LoadType { get; private set; }
            public LoadBraces(string description, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType)
            {
                this.Description = description;
                this.Brace1Axial = brace1Axial;
                this.Brace2Axial = brace2Axial;
                this.Brace3Axial = brace3Axial;
                this.Brace4Axial = brace4Axial;
                this.LoadType = loadType;
            }
        }

        /// <summary>
        /// Full record for one load case; LoadMembers and LoadBraces are projections of it, so both
        /// report tables come from the same array.
        /// </summary>
        private struct Load
        {
            public string Description { get; private set; }
            public double RightAxial { get; private set; }
            public double RightV2 { get; private set; }
            public double RightM33 { get; private set; }
            public double LeftAxial { get; private set; }
            public double LeftV2 { get; private set; }
            public double LeftM33 { get; private set; }
            public double ColAxial { get; private set; }
            public double ColV2 { get; private set; }
            public double ColM33 { get; private set; }
            public double ColM22 { get; private set; }
            public double Brace1Axial { get; private set; }
            public double Brace2Axial { get; private set; }
            public double Brace3Axial { get; private set; }
            public double Brace4Axial { get; private set; }
            public string LoadTypeAsString { get { return LoadType.ToString(); } }
            public DesignLoadType LoadType { get; private set; }
            /// <summary>
            /// The column moments arrive as colM33 then colM22, matching the order of Assign.
            /// </summary>
            public Load(string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM33, double colM22, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType)
            {
                this.Description = description;
                this.RightAxial = rightAxial;
                this.RightV2 = rightV2;
                this.RightM33 = rightM33;
                this.LeftAxial = leftAxial;
                this.LeftV2 = leftV2;
                this.LeftM33 = leftM33;
                this.ColAxial = colAxial;
                this.ColV2 = colV2;
                this.ColM33 = colM33;
                this.ColM22 = colM22;
                this.Brace1Axial = brace1Axial;
                this.Brace2Axial = brace2Axial;
                this.Brace3Axial = brace3Axial;
                this.Brace4Axial = brace4Axial;
                this.LoadType = loadType;
            }
            /// <summary>
            /// Passes the column moments in the LoadMembers constructor order, M22 before M33,
            /// while the table still shows M33 first by column index.
            /// </summary>
            public LoadMembers GetLoadMember()
            {
                return new LoadMembers(Description, RightAxial, RightV2, RightM33, LeftAxial, LeftV2, LeftM33, ColAxial, ColV2, ColM22, ColM33, LoadType);
            }
            public LoadBraces GetLoadBraces()
            {
                return new LoadBraces(Description, Brace1Axial, Brace2Axial, Brace3Axial, Brace4Axial, LoadType);
            }
        }
        /// <summary>
        /// The array length is fixed from Count here; if the cursor's Count later grows, indexes
        /// past the original length throw in Assign and in the getters.
        /// </summary>
        public GussetCBBDesignLoadsAS(ILoadsCursor loadsCursor)
        {
            this.m_loadsCursor = loadsCursor;
            m_loads = new Load[loadsCursor.Count];
        }
        /// <summary>
        /// Writes a whole load case at once and replaces any earlier entry at that index; the index
        /// must lie in 0..Count-1 as the constructor saw it.
        /// </summary>
        public void Assign(int index, string description, double rightAxial, double rightV2, double rightM33, double leftAxial, double leftV2, double leftM33, double colAxial, double colV2, double colM33, double colM22, double brace1Axial, double brace2Axial, double brace3Axial, double brace4Axial, DesignLoadType loadType)
        {
            m_loads[index] = new Load(description, rightAxial, rightV2, rightM33, leftAxial, leftV2, leftM33, colAxial, colV2, colM33, colM22, brace1Axial, brace2Axial, brace3Axial, brace4Axial, loadType);
        }
        /// <summary>
        /// Braces are numbered UpperRight 1, UpperLeft 2, LowerLeft 3, LowerRight 4, so LowerLeft
        /// reads Brace3Axial of the current load. Any other position yields 0 instead of throwing,
        /// and derived classes may override the mapping.
        /// </summary>
        public virtual double BraceAxial(BracePosition BraceIndex)
        {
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
        /// Builds fresh tables on every read from the whole array, not just the current case. Both
        /// tables get one row per load index in array order, and each row carries Description and
        /// LoadType so the rows line up; three cases give three rows in each table.
        /// </summary>
        public IEnumerable<IDataTable> DataTable
        {
            get
            { return new IDataTable[] { new StructArrayDataTable<LoadMembers>(m_loads.Select(x => x.GetLoadMember()).ToArray()), new StructArrayDataTable<LoadBraces>(m_loads.Select(x => x.GetLoadBraces()).ToArray()) }; }
        }
    }
}
