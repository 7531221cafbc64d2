/*
 * Holds a column base's forces per load case as a spreadsheet-style table, with one
 * LoadsAxV2V3M2M3Record per row. Each column is exposed as a column object built on first access.
 * The column object wraps a private get/set pair that reads or writes the matching property of
 * this[Row], so edits made through a column change the row's record directly. Saving and reading
 * both hand the table to a new SpreadSheetTableDataTransporter. The IDataTable members list the
 * same six columns, by index 0 to 5, for reports.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column base, one row per load case: axial force, both shears and both moments.
    /// </summary>
    public class LoadsAxV2V3M2M3
                    : SpreadSheetData<ILoadsAxV2V3M2M3Record>, ILoadsAxV2V3M2M3, IDataTable
    {
        /// <summary>
        /// These column wrappers start null and are built by their properties on first use, then
        /// reused, so every caller shares one wrapper per column.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IQuantityColumn mColV3;
        private IQuantityColumn mColM22;
        private IQuantityColumn mColM33;

        public LoadsAxV2V3M2M3(string Name) : base(Name) { }

        /// <summary>
        /// Each new row gets a fresh record whose forces and moments already hold zero quantities
        /// of the right type.
        /// </summary>
        protected override ILoadsAxV2V3M2M3Record CreateRecord()
        { return new LoadsAxV2V3M2M3Record(); }

        #region CDataTable<ILoadsAxV2V3M2M3Record>

        /// <summary>
        /// These accessors are passed as delegates to the column objects. Each one indexes
        /// this[Row], so Row must name an existing row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }

        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }

        private Quantity GetColV3(int Row) { return this[Row].ColV3; }
        private void SetColV3(int Row, Quantity Value) { this[Row].ColV3 = Value; }

        private Quantity GetColM22(int Row) { return this[Row].ColM22; }
        private void SetColM22(int Row, Quantity Value) { this[Row].ColM22 = Value; }

        private Quantity GetColM33(int Row) { return this[Row].ColM33; }
        private void SetColM33(int Row, Quantity Value) { this[Row].ColM33 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Each call builds a new transporter over this table and passes Name and Data through; the
        /// argument order here is the reverse of ReadFromRepository's.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// The names and order registered here match the record's property names and the report
        /// indexes 0 to 5, so a new column has to be added in all of these places together.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColV3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM22", DataValueType.Quantity);
            Descriptor.AddColumn("ColM33", DataValueType.Quantity);
        }

        #region ILoadsAxV2V3M2M3 Members

        [Descriptor]
        public IStringColumn Description
        {
            // Later calls return the same wrapper, so its delegates stay bound to this table.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get { if (mColAxial == null) mColAxial = new CQuantityColumn(GetColAxial, SetColAxial); return mColAxial; }
        }

        [Descriptor]
        public IQuantityColumn ColV2
        {
            get { if (mColV2 == null) mColV2 = new CQuantityColumn(GetColV2, SetColV2); return mColV2; }
        }

        [Descriptor]
        public IQuantityColumn ColV3
        {
            get { if (mColV3 == null) mColV3 = new CQuantityColumn(GetColV3, SetColV3); return mColV3; }
        }

        [Descriptor]
        public IQuantityColumn ColM22
        {
            get { if (mColM22 == null) mColM22 = new CQuantityColumn(GetColM22, SetColM22); return mColM22; }
        }

        [Descriptor]
        public IQuantityColumn ColM33
        {
            get { if (mColM33 == null) mColM33 = new CQuantityColumn(GetColM33, SetColM33); return mColM33; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows; an empty table empties the
        /// target.
        /// </summary>
        public void CopyDataTo(LoadsAxV2V3M2M3 target)
        {
            // Clearing first means rows already in the target are not left ahead of the copied
            // ones.
            target.Clear();

            foreach (ILoadsAxV2V3M2M3Record record in this)
            {
                // Append returns the index of the new row, which is then filled field by field
                // from the source record by direct assignment.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].ColAxial = record.ColAxial;
                target[i].ColV2 = record.ColV2;
                target[i].ColV3 = record.ColV3;
                target[i].ColM22 = record.ColM22;
                target[i].ColM33 = record.ColM33;
            }
        }

        int IDataTable.ColumnCount
        {
            // This is fixed at 6 to match cases 0 to 5 of the indexer below, so it must change
            // whenever a column is added.
            get { return 6; }
        }

        int IDataTable.RowCount
        {
            // There is one row per record, so an empty table reports zero rows.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call builds a new report column. Its header can differ from the property
                // name; for example, ColM22 is shown as M2 in the Column group. An index outside 0
                // to 5 returns null rather than throwing.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, ColV2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("V3", "Column", EColumnDataType.Quantity, ColV3);
                    case 4:
                        return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity, ColM22);
                    case 5:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, ColM33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds one load case. A row created by the table starts as an instance of this type.
    /// </summary>
    [System.Serializable]
    public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
    {
        public string Description { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        public Quantity ColV3 { get; set; }

        public Quantity ColM22 { get; set; }

        public Quantity ColM33 { get; set; }

        /// <summary>
        /// Description is left unset, so it stays null until it is assigned. Axial, V2 and V3 are
        /// typed as Force and the two moments as Moment.
        /// </summary>
        public LoadsAxV2V3M2M3Record()
        {
            // Quantities start at zero with their unit types set.
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
            ColV3 = 0.0.FromDataType(DataType.Force);
            ColM22 = 0.0.FromDataType(DataType.Moment);
            ColM33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
