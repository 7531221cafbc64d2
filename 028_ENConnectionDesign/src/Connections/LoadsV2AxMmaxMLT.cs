/*
 * Holds a table of load rows and exposes it three ways: as typed column objects, as a repository
 * table, and as a report data table. Each row carries a description, axial force, V2 force, Mmax
 * moment and the double mLT. Rows live in the SpreadSheetData base, which builds them through
 * CreateRecord. Each column object reads and writes rows through the private Get/Set pair for its
 * field. A new field has to be added to the record, its accessor pair, CreateDescriptor,
 * CopyDataTo, ColumnCount and the report switch together.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    public class LoadsV2AxMmaxMLT
                    : SpreadSheetData<ILoadsV2AxMmaxMLTRecord>, ILoadsV2AxMmaxMLT, IDataTable
    {
        /// <summary>
        /// Column wrappers stay null until their public property is first read, then are reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mMmax;
        private IDoubleColumn mmLT;

        public LoadsV2AxMmaxMLT(string Name) : base(Name) { }

        /// <summary>
        /// Called when the base table needs a new row; the record comes back with zero force and
        /// moment values rather than null.
        /// </summary>
        protected override ILoadsV2AxMmaxMLTRecord CreateRecord()
        { return new LoadsV2AxMmaxMLTRecord(); }

        #region CDataTable<ILoadsV2AxMmaxMLTRecord>

        /// <summary>
        /// These delegates look up this[Row] on every call, so a column object always sees the
        /// row's current value, not a snapshot.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetMmax(int Row) { return this[Row].Mmax; }
        private void SetMmax(int Row, Quantity Value) { this[Row].Mmax = Value; }

        private double GetmLT(int Row) { return this[Row].mLT; }
        private void SetmLT(int Row, double Value) { this[Row].mLT = Value; }

        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Both directions wrap a new transporter around this table; the name and data arguments
        /// come in opposite order in the two methods.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsV2AxMmaxMLTRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsV2AxMmaxMLTRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Lists the five stored columns in the same order and value types as the record
        /// properties; the repository name "mLT" differs from the "C1" header used in the report.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("Mmax", DataValueType.Quantity);
            Descriptor.AddColumn("mLT", DataValueType.Double);
        }

        #region ILoadsV2AxMmaxMLT Members

        [Descriptor]
        public IStringColumn Description
        {
            // Built on first access and cached, so repeated reads return the same column object.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn V2
        {
            get { if (mV2 == null) mV2 = new CQuantityColumn(GetV2, SetV2); return mV2; }
        }

        [Descriptor]
        public IQuantityColumn Mmax
        {
            get { if (mMmax == null) mMmax = new CQuantityColumn(GetMmax, SetMmax); return mMmax; }
        }

        [Descriptor]
        public IDoubleColumn mLT
        {
            get { if (mmLT == null) mmLT = new CDoubleColumn(GetmLT, SetmLT); return mmLT; }
        }

        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsV2AxMmaxMLT target)
        {
            // Clearing first makes this a replacement, not an append: with three source rows the
            // target ends with exactly three, whatever it held before.
            target.Clear();

            foreach (ILoadsV2AxMmaxMLTRecord record in this)
            {
                // Append gives the new row's index, which is then filled field by field.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].Mmax = record.Mmax;
                target[i].mLT = record.mLT;
            }
        }

        int IDataTable.ColumnCount
        {
            // Must equal the count of non-default cases in the indexer below, since a report reads
            // columns 0 to 4.
            get { return 5; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Any index outside 0 to 4 falls to the default and yields null rather than
                // throwing.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Mmax", "Beam", EColumnDataType.Quantity, Mmax);
                    case 4:
                        return new DataColumm<IDoubleColumn>("C1", "Beam", EColumnDataType.Double, mLT);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Loads V2 Axial Mmax mLT Record
    /// </summary>
    [System.Serializable]
    public class LoadsV2AxMmaxMLTRecord : ILoadsV2AxMmaxMLTRecord
    {
        public string Description { get; set; }
    
        public Quantity Axial { get; set; }
    
        public Quantity V2 { get; set; }
    
        public Quantity Mmax { get; set; }

        public double mLT { get; set; }

        /// <summary>
        /// Sets up the default Loads V2 Axial Mmax mLT Record.
        /// </summary>
        public LoadsV2AxMmaxMLTRecord()
        {
            // Description and mLT keep their C# defaults, null and 0.0, while the three quantities
            // start at zero typed as force or moment.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            Mmax = 0.0.FromDataType(DataType.Moment);
        }
    }
}
