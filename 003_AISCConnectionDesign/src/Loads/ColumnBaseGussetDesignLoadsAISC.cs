/*
 * Holds per-load-case forces for a column base with gusset braces: the column's axial, shear and
 * moment values plus the axial force of two braces. Assign fills a fixed array sized from the
 * cursor count. Every property returns a field of the entry at the cursor's Current index, so the
 * cursor must sit on the wanted load before reading. The brace and column load filler reads these
 * values this way inside the designer's per-load ExecuteMethod call. DataTable turns the same
 * array into report rows.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Loads
{
    public class ColumnBaseGussetDesignLoadsAISC
    {
        /// <summary>
        /// Entries follow the cursor's load order; an index never assigned reads back as zeros with
        /// a null description.
        /// </summary>
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public ColumnBaseGussetDesignLoadsAISC(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Arguments come in axial, V2, V3, M22, M33, brace 1, brace 2 order and are passed to Load
        /// in axial, M22, M33, V2, V3 order. An Index outside the array built in the constructor
        /// makes the array store throw.
        /// </summary>
        public void Assign(int Index, string Description,
            double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33, double Brace1Axial,
            double Brace2Axial, DesignLoadType LoadType)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColM22, ColM33, ColV2, ColV3, Brace1Axial, Brace2Axial,
                LoadType);
        }

        /// <summary>
        /// No Count or ID is offered here, unlike the plain column base store; callers take both
        /// from the cursor.
        /// </summary>
        public string Description
        {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        public double ColAxial
        {
            get { return mLoads[mLoadsCursor.Current].ColAxial; }
        }

        public double ColM22
        {
            get { return mLoads[mLoadsCursor.Current].ColM22; }
        }

        public double ColM33
        {
            get { return mLoads[mLoadsCursor.Current].ColM33; }
        }

        public double ColV2
        {
            get { return mLoads[mLoadsCursor.Current].ColV2; }
        }

        public double ColV3
        {
            get { return mLoads[mLoadsCursor.Current].ColV3; }
        }

        public double Brace1Axial
        {
            get { return mLoads[mLoadsCursor.Current].Brace1Axial; }
        }

        public double Brace2Axial
        {
            get { return mLoads[mLoadsCursor.Current].Brace2Axial; }
        }

        public DesignLoadType LoadType
        {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// A new table object is built over mLoads on every access.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<ColumnBaseGussetDesignLoadsAISC.Load>(mLoads);

        readonly struct Load
        {
            private readonly string mDescription;
            private readonly double mColAxial;
            private readonly double mColM22;
            private readonly double mColM33;
            private readonly double mColV2;
            private readonly double mColV3;
            private readonly double mBrace1Axial;
            private readonly double mBrace2Axial;
            private readonly DesignLoadType mLoadType;

            public Load(string Description,
                double ColAxial, double ColM22, double ColM33, double ColV2, double ColV3,
                double Brace1Axial, double Brace2Axial, DesignLoadType LoadType)
            {
                mDescription = Description;
                mColAxial = ColAxial;
                mColM22 = ColM22;
                mColM33 = ColM33;
                mColV2 = ColV2;
                mColV3 = ColV3;
                mBrace1Axial = Brace1Axial;
                mBrace2Axial = Brace2Axial;
                mLoadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description => mDescription;

            /// <summary>
            /// The five column force and moment fields share one top heading key, so the report can
            /// group them under that heading. The two brace axials sit under a "Pu" top heading,
            /// each with its own label key.
            /// </summary>
            [DataTableColumn(1, "Pu", DataType.DOUBLE_FORCE)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColAxial => mColAxial;

            [DataTableColumn(2, "Mu22", DataType.DOUBLE_MOMENT)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColM22 => mColM22;

            [DataTableColumn(4, "Mu33", DataType.DOUBLE_MOMENT)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColM33 => mColM33;

            [DataTableColumn(5, "Vu2", DataType.DOUBLE_FORCE)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColV2 => mColV2;

            [DataTableColumn(6, "Vu3", DataType.DOUBLE_FORCE)]
            [DataTableColumnTopHeading("REPORT_JOA_00000004", typeof(AISCStrings))]
            public double ColV3 => mColV3;

            [DataTableColumn(7, "REPORT_SCR_00000327", typeof(AISCStrings), DataType.DOUBLE_FORCE)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace1Axial => mBrace1Axial;

            [DataTableColumn(8, "REPORT_SCR_00000328", typeof(AISCStrings), DataType.DOUBLE_FORCE)]
            [DataTableColumnTopHeading("Pu")]
            public double Brace2Axial => mBrace2Axial;

            /// <summary>
            /// LoadType has no column attribute, unlike the other properties.
            /// </summary>
            public DesignLoadType LoadType => mLoadType;
        }
    }
}
