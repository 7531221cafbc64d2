/*
 * Stores a load table with one description and one shear value, V2, per row, and exposes it in
 * three ways. It offers lazily built columns that edit the records through private getter and
 * setter delegates. It also acts as a repository table written and read by a transporter using the
 * CreateDescriptor layout, and as a two-column report table through IDataTable.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    public class LoadsV2 : SpreadSheetData<ILoadsV2Record>, ILoadsV2, IDataTable
    {
        public LoadsV2(string Name) : base(Name) { }

        /// <summary>
        /// New rows get a LoadsV2Record, so V2 starts as a zero Force quantity.
        /// </summary>
        protected override ILoadsV2Record CreateRecord() { return new LoadsV2Record(); }

        #region Data Accessors

        private string GetDescription(int Row) { return this[Row].Description; }

        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }

        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        #endregion

        #region Data Columns

        /// <summary>
        /// Built on the first read and reused afterwards; it reads and writes each row's
        /// Description through the accessors above.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }
        private IStringColumn mDescription = null;

        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }
        private IQuantityColumn mV2 = null;
        #endregion DataColumns

        /// <summary>
        /// A fresh transporter is created for each call; Name comes first here and second in
        /// ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsV2Record>(this);
            TableTransporter.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsV2Record>(this);
            TableTransporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Two columns whose names match the record properties; keep this list in step with
        /// ColumnCount, the indexer and CopyDataTo.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        /// <summary>
        /// Clears target, then appends one copied row per source row, so target ends with the same
        /// row count and order as this table.
        /// </summary>
        public void CopyDataTo(LoadsV2 target)
        {
            target.Clear();

            foreach (ILoadsV2Record row in this)
            {
                int index = target.Append();
                target[index].Description = row.Description;
                target[index].V2 = row.V2;
            }
        }

        #region IDataTable

        // IDataTable interface
        int IDataTable.ColumnCount { get => 2; }
        // IDataTable interface
        int IDataTable.RowCount { get => Count; }

        /// <summary>
        /// Index 0 is the description with an empty group label, and index 1 is V2 grouped as Beam;
        /// any other index returns null.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);

                    case 1: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    default: return null;
                }
            }
        }
        #endregion IDataTable
    }

    [System.Serializable]
    public class LoadsV2Record : ILoadsV2Record
    {
        /// <summary>
        /// Only V2 is initialised; Description stays null until it is set.
        /// </summary>
        public LoadsV2Record()
        {
            V2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }

        public Quantity V2 { get; set; }
    }
}
