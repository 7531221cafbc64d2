/*
 * Keeps one Load per case in an array sized from the cursor's Count at construction. Assign fills
 * a slot by explicit index, while every reading property looks up the slot at the cursor's
 * Current. The values are read-only auto-properties of the private struct, and their attributes
 * set the report column order, heading symbols and unit types. No load type is stored for these
 * cases.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Loads
{
    /// <summary>
    /// Column forces at the base for each load case (axial, both shears, both moments), one slot per
    /// case of the cursor, filled by ISLoadConversor.ConvertLoadsAxv2V3M2M3.
    /// </summary>
    public class ColumnBaseDesignLoadsIS
    {
        private readonly Load[] mLoads;
        private readonly ILoadsCursor mLoadsCursor;

        public ColumnBaseDesignLoadsIS(ILoadsCursor LoadsCursor)
        {
            mLoadsCursor = LoadsCursor;
            mLoads = new Load[LoadsCursor.Count];
        }

        public void Assign(int Index, string Description, double ColAxial, double ColV2, double ColV3, double ColM22, double ColM33)
        {
            // A slot that was never assigned keeps its default: a null description and all forces
            // 0.
            mLoads[Index] = new Load(Description, ColAxial, ColV2, ColV3, ColM22, ColM33);
        }

        /// <summary>
        /// Count comes from the cursor at the time it is read, not from the stored loads.
        /// </summary>
        public int Count => mLoadsCursor.Count;
        public string Description => mLoads[mLoadsCursor.Current].Description;
        /// <summary>
        /// ID is the cursor's CurrentID, which can differ from the array position Current used for
        /// the forces.
        /// </summary>
        public int ID => mLoadsCursor.CurrentID;
        public double ColAxial => mLoads[mLoadsCursor.Current].ColAxial;
        public double ColV2 => mLoads[mLoadsCursor.Current].ColV2;
        public double ColV3 => mLoads[mLoadsCursor.Current].ColV3;
        public double ColM22 => mLoads[mLoadsCursor.Current].ColM22;
        public double ColM33 => mLoads[mLoadsCursor.Current].ColM33;
        public IDataTable DataTable => new StructArrayDataTable<Load>(mLoads);

        private struct Load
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

            [DataTableColumn(0, nameof(ISStrings.REPORT_SER_000002EE), typeof(ISStrings))]
            public string Description { get; }
            /// <summary>
            /// Columns 1 to 5 show the axial force as N, the shears as V2 and V3, and ColM22 and
            /// ColM33 under the shorter headings M2 and M3.
            /// </summary>
            [DataTableColumn(1, "N", General.Core.DataType.FORCE)]
            public double ColAxial { get; }
            [DataTableColumn(2, "V2", General.Core.DataType.FORCE)]
            public double ColV2 { get; }
            [DataTableColumn(3, "V3", General.Core.DataType.FORCE)]
            public double ColV3 { get; }
            [DataTableColumn(4, "M2", General.Core.DataType.MOMENT)]
            public double ColM22 { get; }
            [DataTableColumn(5, "M3", General.Core.DataType.MOMENT)]
            public double ColM33 { get; }
        }
    }
}
