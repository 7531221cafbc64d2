/*
 * Keeps one factored column load set per load case for a column base and returns the set the
 * shared loads cursor points at. The array is sized from the cursor count when the object is built
 * and filled by Assign at explicit indexes. Every per-load property reads the entry at the
 * cursor's Current position, so the caller must move the cursor before each read. ID is taken from
 * the cursor rather than stored. DataTable exposes the same array as report rows, with columns
 * defined by the attributes on Load.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Loads
{
    public class ColumnBaseDesignLoadsAISC
    {
        /// <summary>
        /// Shared cursor: its Current picks the array slot for every per-load property, and its
        /// CurrentID supplies ID.
        /// </summary>
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// One entry per load case, in cursor order; a slot never passed to Assign stays default,
        /// with a null description and zero forces.
        /// </summary>
        private readonly Load[] mLoads;

        public ColumnBaseDesignLoadsAISC(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Index must lie inside the array created in the constructor. The arguments arrive in
        /// axial, V2, V3, M22, M33 order and are reordered to match the Load constructor; a later
        /// call at the same index replaces the earlier entry.
        /// </summary>
        public void Assign(int Index, string Description,
            double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33, DesignLoadType LoadType)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColM22, ColM33, ColV2, ColV3, LoadType);
        }

        /// <summary>
        /// Read from the cursor, not from the array length.
        /// </summary>
        public int Count
        {
            get { return mLoadsCursor.Count; }
        }

        public string Description
        {
            get { return mLoads[mLoadsCursor.Current].Description; }
        }

        public int ID
        {
            get { return mLoadsCursor.CurrentID; }
        }

        public double ColV2
        {
            get { return mLoads[mLoadsCursor.Current].ColV2; }
        }

        public double ColV3
        {
            get { return mLoads[mLoadsCursor.Current].ColV3; }
        }

        public double ColAxial
        {
            get { return mLoads[mLoadsCursor.Current].ColAxial; }
        }

        public double ColM33
        {
            get { return mLoads[mLoadsCursor.Current].ColM33; }
        }

        public double ColM22
        {
            get { return mLoads[mLoadsCursor.Current].ColM22; }
        }

        public DesignLoadType LoadType
        {
            get { return mLoads[mLoadsCursor.Current].LoadType; }
        }

        /// <summary>
        /// A new table object is built over mLoads on each access; Description, Pu, Mu22, Mu33, Vu2
        /// and Vu3 form columns 0 to 5, and LoadType carries no column attribute.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        readonly struct Load
        {
            private readonly string mDescription;
            private readonly double mColAxial;
            private readonly double mColM22;
            private readonly double mColM33;
            private readonly double mColV2;
            private readonly double mColV3;
            private readonly DesignLoadType mLoadType;

            public Load(string Description,
                double ColAxial, double ColM22, double ColM33, double ColV2, double ColV3,
                DesignLoadType LoadType)
            {
                mDescription = Description;
                mColAxial = ColAxial;
                mColM22 = ColM22;
                mColM33 = ColM33;
                mColV2 = ColV2;
                mColV3 = ColV3;
                mLoadType = LoadType;
            }

            [DataTableColumn(0, "REPORT_SCR_00000323", typeof(AISCStrings))]
            public string Description => mDescription;

            [DataTableColumn(1, "Pu", DataType.DOUBLE_FORCE)]
            public double ColAxial => mColAxial;

            [DataTableColumn(2, "Mu22", DataType.DOUBLE_MOMENT)]
            public double ColM22 => mColM22;

            [DataTableColumn(3, "Mu33", DataType.DOUBLE_MOMENT)]
            public double ColM33 => mColM33;

            [DataTableColumn(4, "Vu2", DataType.DOUBLE_FORCE)]
            public double ColV2 => mColV2;

            [DataTableColumn(5, "Vu3", DataType.DOUBLE_FORCE)]
            public double ColV3 => mColV3;

            public DesignLoadType LoadType => mLoadType;
        }
    }
}
