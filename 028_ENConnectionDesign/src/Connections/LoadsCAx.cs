/*
 * Keeps a named table of load cases. Each row is a LoadsCAxRecord holding a text description and
 * one axial force. Rows can be reached record by record through the base indexer, or column by
 * column through the lazily built Description and Axial column objects, whose delegates read and
 * write the same records. The table saves to and loads from a repository through a spreadsheet
 * transporter, can overwrite another LoadsCAx with its rows, and shows two columns to the report
 * layer through IDataTable.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of column splice axial forces, one row per load case.
    /// </summary>
    public class LoadsCAx
                    : SpreadSheetData<ILoadsCAxRecord>, ILoadsCAx, IDataTable
    {
        /// <summary>
        /// Column wrappers stay null until their property is first read, then are built once and
        /// reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;

        public LoadsCAx(string Name) : base(Name) { }

        /// <summary>
        /// Overrides the base record factory, so the rows this table creates are LoadsCAxRecord
        /// instances that already hold a zero force.
        /// </summary>
        protected override ILoadsCAxRecord CreateRecord()
        { return new LoadsCAxRecord(); }

        #region CDataTable<ILoadsCAxRecord>

        /// <summary>
        /// These getter and setter pairs are handed to the column objects. Each indexes the live
        /// record by row, so a change made through a column lands in this table's own row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// The two transporter calls take their arguments in opposite order: saving takes the name
        /// first, reading takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares the stored columns with names that match the record's property names.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
        }

        #region ILoadsCAx Members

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
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsCAx target)
        {
            target.Clear();

            // Example: with 3 rows here and 5 in target, Clear empties target, and each of three
            // Append calls yields the index used to fill that row, leaving target with 3 rows.
            foreach (ILoadsCAxRecord record in this)
            {
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
            }
        }

        /// <summary>
        /// Must equal the number of non-default cases in the indexer below; index 2 or above
        /// returns null.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 2; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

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
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsCAxRecord : ILoadsCAxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        /// <summary>
        /// Description is not set here and stays null until assigned.
        /// </summary>
        public LoadsCAxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
        }
    }
}
