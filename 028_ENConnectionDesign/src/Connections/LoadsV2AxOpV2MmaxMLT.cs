/*
 * Holds a table of load rows for a connection between two beams and exposes it as typed columns, a
 * repository table and a report data table. Each row carries a description plus axial force, V2
 * force, Mmax moment and mLT for one beam. It also carries a V2 force for the other beam in
 * LeftBeamV2. Rows are created in the SpreadSheetData base through CreateRecord, and each column
 * object reaches the current row through a private Get/Set pair. The report indexer sorts the six
 * columns into a right-beam group and a left-beam group.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using System.Linq;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    public class LoadsV2AxOpV2MmaxMLT
                    : SpreadSheetData<ILoadsV2AxOpV2MmaxMLTRecord>, ILoadsV2AxOpV2MmaxMLT, IDataTable
    {
        /// <summary>
        /// Each wrapper stays null until its property below first creates and caches it.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mMmax;
        private IDoubleColumn mmLT;
        /// <summary>
        /// Holds the column for the second beam's shear, the only field not shared with the
        /// single-beam load table.
        /// </summary>
        private IQuantityColumn mLeftBeamV2;

        public LoadsV2AxOpV2MmaxMLT(string Name) : base(Name) { }

        /// <summary>
        /// Supplies fresh rows to the base table, with all four quantities already set to zero
        /// values.
        /// </summary>
        protected override ILoadsV2AxOpV2MmaxMLTRecord CreateRecord()
        { return new LoadsV2AxOpV2MmaxMLTRecord(); }

        #region CDataTable<ILoadsV2AxOpV2MmaxMLTRecord>

        /// <summary>
        /// Each accessor indexes this[Row] at call time, so a column always reflects the row's
        /// present contents.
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

        /// <summary>
        /// Added as the sixth pair; its position must match the sixth entry in CreateDescriptor and
        /// case 5 in the report indexer.
        /// </summary>
        private Quantity GetLeftBeamV2(int Row) { return this[Row].LeftBeamV2; }
        private void SetLeftBeamV2(int Row, Quantity Value) { this[Row].LeftBeamV2 = Value; }

        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Each call wraps a new transporter around this table; the save and read methods take name
        /// and data in opposite order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2MmaxMLTRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2MmaxMLTRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Six stored columns in record order; LeftBeamV2 is stored under its own name, though the
        /// report heads it "V2".
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("Mmax", DataValueType.Quantity);
            Descriptor.AddColumn("mLT", DataValueType.Double);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
        }

        #region ILoadsV2AxOpV2MmaxMLT Members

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

        [Descriptor]
        public IQuantityColumn LeftBeamV2
        {
            // Created on first read and cached like the other columns.
            get { if (mLeftBeamV2 == null) mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2); return mLeftBeamV2; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsV2AxOpV2MmaxMLT target)
        {
            // The target is emptied before copying, so it ends with exactly this table's row
            // count; copying an empty table leaves the target empty.
            target.Clear();

            foreach (ILoadsV2AxOpV2MmaxMLTRecord record in this)
            {
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].Mmax = record.Mmax;
                target[i].mLT = record.mLT;
                // The left-beam value is copied with the rest, so the target row matches the
                // source in all six fields.
                target[i].LeftBeamV2 = record.LeftBeamV2;
            }
        }

        int IDataTable.ColumnCount
        {
            // Must stay equal to the number of handled cases, 0 to 5, in the indexer below.
            get { return 6; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Indexes 1 to 4 fall under "Right beam" and index 5 under "Left beam". Two
                // columns are both headed "V2" and are told apart only by that group label. An
                // index outside 0 to 5 yields null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Mmax", "Right beam", EColumnDataType.Quantity, Mmax);
                    case 4:
                        // The mLT column appears in the report under the header "C1".
                        return new DataColumm<IDoubleColumn>("C1", "Right beam", EColumnDataType.Double, mLT);
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Loads V2 Axial Op V2 Mmax mLT Record
    /// </summary>
    [System.Serializable]
    public class LoadsV2AxOpV2MmaxMLTRecord : ILoadsV2AxOpV2MmaxMLTRecord
    {
        public string Description { get; set; }
    
        public Quantity Axial { get; set; }
    
        public Quantity V2 { get; set; }
    
        public Quantity Mmax { get; set; }

        public double mLT { get; set; }

        public Quantity LeftBeamV2 { get; set; }

        /// <summary>
        /// Sets up the default Loads V2 Axial Op V2 Mmax mLT Record.
        /// </summary>
        public LoadsV2AxOpV2MmaxMLTRecord()
        {
            // Description and mLT are left at null and 0.0. The three forces start as zero force
            // quantities and Mmax starts as a zero moment.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            Mmax = 0.0.FromDataType(DataType.Moment);
            LeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }
    }
}
