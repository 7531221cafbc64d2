/*
 * Stores the column base forces of each load case in an array sized by the cursor's case count:
 * axial force, two shears and two moments. Assign fills a slot by explicit index, but every getter
 * reads the slot at the cursor's current position. The index used when assigning must therefore
 * follow the cursor's own case numbering. ID comes straight from the cursor and is not stored per
 * case.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at the base for each load case, one slot per cursor entry (filled by ENLoadConversor);
    /// the getters return the entry at the cursor's current position.
    /// </summary>
    public class ColumnBaseDesignLoadsEN
    {
        private readonly ILoadsCursor mLoadsCursor;
        private readonly Load[] mLoads;

        public ColumnBaseDesignLoadsEN(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            // The array length is fixed here, so an Index outside 0 to Count-1 in Assign throws
            // IndexOutOfRangeException.
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColV2, ColV3, ColM22, ColM33);
        }

        public int Count => mLoadsCursor.Count;
        public string Description => mLoads[mLoadsCursor.Current].Description;
        public int ID => mLoadsCursor.CurrentID;
        public double ColAxial => mLoads[mLoadsCursor.Current].ColAxial;
        public double ColV2 => mLoads[mLoadsCursor.Current].ColV2;
        public double ColV3 => mLoads[mLoadsCursor.Current].ColV3;
        public double ColM22 => mLoads[mLoadsCursor.Current].ColM22;
        public double ColM33 => mLoads[mLoadsCursor.Current].ColM33;
        /// <summary>
        /// A new table is built over the array on every access. Slots that were never assigned
        /// appear as rows of default values.
        /// </summary>
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private readonly struct Load
        {
            public Load(string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
            {
                this.Description = Description;
                this.ColAxial = ColAxial;
                this.ColV2 = ColV2;
                this.ColV3 = ColV3;
                this.ColM22 = ColM22;
                this.ColM33 = ColM33;
            }

            [DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
            public string Description { get; }
            [DataTableColumn(1, "N", General.Core.DataType.FORCE)]
            public double ColAxial { get; }
            [DataTableColumn(2, "V2", General.Core.DataType.FORCE)]
            public double ColV2 { get; }
            [DataTableColumn(3, "V3", General.Core.DataType.FORCE)]
            public double ColV3 { get; }
            /// <summary>
            /// The headers M2 and M3 come from the attributes, so the Col prefix and doubled digits
            /// of the property names never reach the report table.
            /// </summary>
            [DataTableColumn(4, "M2", General.Core.DataType.MOMENT)]
            public double ColM22 { get; }
            [DataTableColumn(5, "M3", General.Core.DataType.MOMENT)]
            public double ColM33 { get; }
        }
    }
}
