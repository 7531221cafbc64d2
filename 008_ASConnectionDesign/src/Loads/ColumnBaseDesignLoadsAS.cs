/*
 * Holds the column's base forces (axial, two shears and two moments) for every load case and reads
 * them back at the shared cursor's current position. Slots are written by index through Assign.
 * Count and ID come straight from the cursor, while Description and the force getters index the
 * array with the cursor's Current, so all of them move together. DataTable exposes the whole array
 * for reporting, with each force column grouped under the column top heading.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at the base for each load case, one slot per cursor entry (filled by
    /// ASLoadConversor); the getters return the entry at the cursor's current position.
    /// </summary>
    public class ColumnBaseDesignLoadsAS : IDesignLoads
    {
        private readonly ILoadsCursor mLoadsCursor;
        /// <summary>
        /// Sized once from the cursor's Count; a slot never assigned reads as zero forces with a
        /// null description.
        /// </summary>
        private readonly Load[] mLoads;

        public ColumnBaseDesignLoadsAS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        /// <summary>
        /// Argument order is axial, V2, V3, M22, M33, matching the struct; an index outside the
        /// cursor's range throws.
        /// </summary>
        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
        {
            mLoads[Index] = new Load(Description, ColAxial, ColV2, ColV3, ColM22, ColM33);
        }

        public int Count => mLoadsCursor.Count;
        public string Description => mLoads[mLoadsCursor.Current].Description;
        /// <summary>
        /// Taken from the cursor's CurrentID, not from the array, while the getters below use
        /// Current as the array index.
        /// </summary>
        public int ID => mLoadsCursor.CurrentID;
        public double ColAxial => mLoads[mLoadsCursor.Current].ColAxial;
        public double ColV2 => mLoads[mLoadsCursor.Current].ColV2;
        public double ColV3 => mLoads[mLoadsCursor.Current].ColV3;
        public double ColM22 => mLoads[mLoadsCursor.Current].ColM22;
        public double ColM33 => mLoads[mLoadsCursor.Current].ColM33;

        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        /// <summary>
        /// Immutable and held by value, so an entry changes only when its index is assigned again.
        /// </summary>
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

            [DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(ASStrings))]
            public string Description { get; }

            [DataTableColumn(1, "N*", DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ASStrings))]
            public double ColAxial { get; }

            [DataTableColumn(2, "V*2", DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ASStrings))]
            public double ColV2 { get; }

            [DataTableColumn(3, "V*3", DataType.Force)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ASStrings))]
            public double ColV3 { get; }

            [DataTableColumn(4, "M*2", DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ASStrings))]
            public double ColM22 { get; }

            [DataTableColumn(5, "M*3", DataType.Moment)]
            [DataTableColumnTopHeading(LanguageReport.ColumnID, typeof(ASStrings))]
            public double ColM33 { get; }
        }
    }
}
