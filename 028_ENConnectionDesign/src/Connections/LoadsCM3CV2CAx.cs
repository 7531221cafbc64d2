/*
 * Keeps a named table of load cases. Each row is an LoadsCM3CV2CAxRecord holding a description, an
 * axial force, an M33 moment and a V22 shear. Rows are reached through the base indexer or through
 * lazily cached column objects whose delegates read and write the same records. A spreadsheet
 * transporter saves and loads the table, CopyDataTo overwrites another table of this type, and
 * IDataTable shows all four columns under the Column group. There, M33 is labelled M3 and V22 is
 * labelled V2.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column cap, one row per load case: axial force, M33 moment and V22 shear.
    /// </summary>
    public class LoadsCM3CV2CAx
                    : SpreadSheetData<ILoadsCM3CV2CAxRecord>, ILoadsCM3CV2CAx, IDataTable
    {
        /// <summary>
        /// Cached column wrappers, each null until its property is first read and then reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IQuantityColumn mV22;

        public LoadsCM3CV2CAx(string Name) : base(Name) { }

        /// <summary>
        /// Overrides the base record factory, so new rows start with zero axial, moment and shear
        /// values that carry units.
        /// </summary>
        protected override ILoadsCM3CV2CAxRecord CreateRecord()
        { return new LoadsCM3CV2CAxRecord(); }

        #region CDataTable<ILoadsCM3CV2CAxRecord>

        /// <summary>
        /// Row-indexed accessors given to the column objects. They act on the live records, so an
        /// edit through a column changes this table.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        private Quantity GetV22(int Row) { return this[Row].V22; }
        private void SetV22(int Row, Quantity Value) { this[Row].V22 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Saving takes the name first and reading takes the data first, so the argument order must
        /// be watched at call sites.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// The stored column names match the record properties M33 and V22, not the M3 and V2
        /// headers used in the report.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("V22", DataValueType.Quantity);
        }

        #region ILoadsCM3CV2CAx Members

        [Descriptor]
        public IStringColumn Description
        {
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }

        [Descriptor]
        public IQuantityColumn V22
        {
            get { if (mV22 == null) mV22 = new CQuantityColumn(GetV22, SetV22); return mV22; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsCM3CV2CAx target)
        {
            // Clear runs first, so an existing target keeps none of its old rows. Example: 4
            // source rows copied into a 1-row target leave the target with 4 rows.
            target.Clear();

            foreach (ILoadsCM3CV2CAxRecord record in this)
            {
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].M33 = record.M33;
                target[i].V22 = record.V22;
            }
        }

        /// <summary>
        /// Must equal the number of non-default cases in the indexer; indices 0 to 3 are valid.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 4; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        /// <summary>
        /// Builds a new DataColumm on every read around the cached column. The first string is the
        /// header and the second is the group.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, Axial);
                    case 2:
                        // The stored M33 property is reported under the shorter header M3.
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, M33);
                    case 3:
                        // The stored V22 property is reported under the header V2.
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, V22);
                    // Index 4 and above, or any negative index, returns null.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsCM3CV2CAxRecord : ILoadsCM3CV2CAxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M33 { get; set; }

        public Quantity V22 { get; set; }

        /// <summary>
        /// Description is left null. Axial and V22 are typed as forces, and M33 as a moment.
        /// </summary>
        public LoadsCM3CV2CAxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
            V22 = 0.0.FromDataType(DataType.Force);
        }
    }
}
