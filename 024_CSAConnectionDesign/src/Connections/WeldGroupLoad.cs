/*
 * Stores design loads for a weld group as a spreadsheet-style table, one record per load case
 * holding a text description, three forces (Pux, Puy, Puz) and three moments (Mux, Muy, Muz). Each
 * public column property lazily wraps a pair of get/set delegates that read or write one field of
 * the record at a given row, so edits made through a column land directly in the records. The same
 * seven columns appear in three places that must stay aligned: the repository descriptor, the
 * report column indexer and the copy routine. Saving and reading go through a transporter built
 * around this table on each call.
 */
using General.Core;
using General.DataRepository;
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;



namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Row storage, appending and indexing come from the SpreadSheetData base; this class adds the
    /// typed columns, repository transfer and the IDataTable view used for reports.
    /// </summary>
    public class WeldGroupLoad : SpreadSheetData<IWeldGroupLoadRecord>, IWeldGroupLoad, IDataTable
    {
        public WeldGroupLoad(string Name)
           : base(Name)
        {
        }
        /// <summary>
        /// Factory override for the base table; every record returned starts with zeroed force and
        /// moment quantities from the record constructor.
        /// </summary>
        protected override IWeldGroupLoadRecord CreateRecord()
        {
            return new WeldGroupLoadRecord();
        }
        #region Columns

        #region Description
        /// <summary>
        /// Cached column wrapper, null until the Description property is first read; the other
        /// column fields follow the same pattern.
        /// </summary>
        private IStringColumn mDescription;
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // Built once on first access, so repeated reads return the same column object
                // bound to this table's accessors.
                if (null == mDescription)
                {
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                }
                return mDescription;
            }
        }
        /// <summary>
        /// Row is passed straight to the base indexer with no range check here, so an out-of-range
        /// row behaves however that indexer does.
        /// </summary>
        string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        void SetDescription(int Row, String Value)
        {
            this[Row].Description = Value;
        }
        #endregion

        #region PUX
        private IQuantityColumn mPux;
        [Descriptor]
        public IQuantityColumn Pux
        {
            get
            {
                if (null == mPux)
                {
                    mPux = new CQuantityColumn(GetPux, SetPux);
                }
                return mPux;
            }
        }
        Bentley.Structural.Units.Quantity GetPux(int Row)
        {
            return this[Row].Pux;
        }

        void SetPux(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Pux = Value;
        }
        #endregion

        #region PUY
        private IQuantityColumn mPuy;
        [Descriptor]
        public IQuantityColumn Puy
        {
            get
            {
                if (null == mPuy)
                {
                    mPuy = new CQuantityColumn(GetPuy, SetPuy);
                }
                return mPuy;
            }
        }
        Bentley.Structural.Units.Quantity GetPuy(int Row)
        {
            return this[Row].Puy;
        }

        void SetPuy(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Puy = Value;
        }
        #endregion

        #region PUZ
        private IQuantityColumn mPuz;
        [Descriptor]
        public IQuantityColumn Puz
        {
            get
            {
                if (null == mPuz)
                {
                    mPuz = new CQuantityColumn(GetPuz, SetPuz);
                }
                return mPuz;
            }
        }
        Bentley.Structural.Units.Quantity GetPuz(int Row)
        {
            return this[Row].Puz;
        }

        void SetPuz(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Puz = Value;
        }
        #endregion

        #region MUX
        private IQuantityColumn mMux;
        [Descriptor]
        public IQuantityColumn Mux
        {
            get
            {
                if (null == mMux)
                {
                    mMux = new CQuantityColumn(GetMux, SetMux);
                }
                return mMux;
            }
        }
        Bentley.Structural.Units.Quantity GetMux(int Row)
        {
            return this[Row].Mux;
        }

        void SetMux(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Mux = Value;
        }
        #endregion

        #region MUY
        private IQuantityColumn mMuy;
        [Descriptor]
        public IQuantityColumn Muy
        {
            get
            {
                if (null == mMuy)
                {
                    mMuy = new CQuantityColumn(GetMuy, SetMuy);
                }
                return mMuy;
            }
        }
        Bentley.Structural.Units.Quantity GetMuy(int Row)
        {
            return this[Row].Muy;
        }

        void SetMuy(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Muy = Value;
        }
        #endregion

        #region MUZ
        private IQuantityColumn mMuz;
        [Descriptor]
        public IQuantityColumn Muz
        {
            get
            {
                if (null == mMuz)
                {
                    mMuz = new CQuantityColumn(GetMuz, SetMuz);
                }
                return mMuz;
            }
        }
        Bentley.Structural.Units.Quantity GetMuz(int Row)
        {
            return this[Row].Muz;
        }

        void SetMuz(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Muz = Value;
        }
        #endregion
        #endregion


        /// <summary>
        /// Builds a new transporter around this table and has it write under the given table name;
        /// the argument order is name first, data second, the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<IWeldGroupLoadRecord> lTransporter = new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this);
            lTransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads the named table from Data into this table through a fresh transporter; arguments
        /// come in data-then-name order, unlike SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<IWeldGroupLoadRecord> lTransporter = new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this);
            lTransporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the stored layout for repository tables: Description as a string and the six
        /// load values as plain doubles, in the same order as the IDataTable indices 0 to 6.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Pux", DataValueType.Double);
            Descriptor.AddColumn("Puy", DataValueType.Double);
            Descriptor.AddColumn("Puz", DataValueType.Double);
            Descriptor.AddColumn("Mux", DataValueType.Double);
            Descriptor.AddColumn("Muy", DataValueType.Double);
            Descriptor.AddColumn("Muz", DataValueType.Double);
        }
        /// <summary>
        /// Replaces the target's contents with a row-by-row copy of this table, keeping row order.
        /// </summary>
        public void CopyDataTo(WeldGroupLoad target)
        {
            // Clearing first means the target ends with exactly this table's row count, whatever
            // it held before.
            target.Clear();

            foreach (IWeldGroupLoadRecord lRecord in this)
            {
                // Append returns the index of the new row, which is then filled field by field; a
                // field added to the record must also be copied here.
                int lRow = target.Append();
                target[lRow].Description = lRecord.Description;
                target[lRow].Pux = lRecord.Pux;
                target[lRow].Puy = lRecord.Puy;
                target[lRow].Puz = lRecord.Puz;
                target[lRow].Mux = lRecord.Mux;
                target[lRow].Muy = lRecord.Muy;
                target[lRow].Muz = lRecord.Muz;
            }
        }
        #region IDataTable Members

        /// <summary>
        /// Must equal the number of cases in the indexer below and the columns declared in
        /// CreateDescriptor.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 7;
            }
        }

        int IDataTable.RowCount
        {
            get { return this.Count; }
        }

        /// <summary>
        /// Builds a fresh report column on each call, wrapping the cached column property and
        /// tagging it with its name and the shared group "Load"; for example index 3 yields the Puz
        /// quantity column.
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
                        return new DataColumm<IQuantityColumn>("Pux", "Load", EColumnDataType.Quantity, Pux);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Puy", "Load", EColumnDataType.Quantity, Puy);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Puz", "Load", EColumnDataType.Quantity, Puz);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Mux", "Load", EColumnDataType.Quantity, Mux);
                    case 5:
                        return new DataColumm<IQuantityColumn>("Muy", "Load", EColumnDataType.Quantity, Muy);
                    case 6:
                        return new DataColumm<IQuantityColumn>("Muz", "Load", EColumnDataType.Quantity, Muz);
                }
                // Any index outside 0 to 6, including negatives, gets null rather than an
                // exception, so callers should loop only up to ColumnCount.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// One load case row; marked Serializable so instances can go through .NET serialization.
    /// </summary>
    [Serializable]
    public class WeldGroupLoadRecord : IWeldGroupLoadRecord
    {
        public string Description { get; set; }
        public Bentley.Structural.Units.Quantity Pux { get; set; }
        public Bentley.Structural.Units.Quantity Puy { get; set; }
        public Bentley.Structural.Units.Quantity Puz { get; set; }
        public Bentley.Structural.Units.Quantity Mux { get; set; }
        public Bentley.Structural.Units.Quantity Muy { get; set; }
        public Bentley.Structural.Units.Quantity Muz { get; set; }
        /// <summary>
        /// Gives each quantity a zero value tagged with its data type so that a fresh row already
        /// carries force or moment units; Description is left null.
        /// </summary>
        public WeldGroupLoadRecord()
        {
            Pux = 0.0.FromDataType(DataType.Force);
            Puy = 0.0.FromDataType(DataType.Force);
            Puz = 0.0.FromDataType(DataType.Force);
            // Moments use the Moment data type while the three P values above use Force.
            Mux = 0.0.FromDataType(DataType.Moment);
            Muy = 0.0.FromDataType(DataType.Moment);
            Muz = 0.0.FromDataType(DataType.Moment);
        }
    }

}
