/*
 * Keeps the load cases of a beam-to-column joint as rows and exposes them in three ways: typed
 * column objects for editing, a repository table for saving and loading, and a report table. New
 * rows come from CreateRecord, so they start with zeroed force and moment quantities. The column
 * properties reach rows only through the private Get/Set pairs. Persistence goes through
 * CreateDescriptor and the transporter, and the IDataTable members feed the report. A new load
 * column has to be added in seven places together: the record, an accessor pair, a property,
 * CreateDescriptor, CopyDataTo, ColumnCount and the report switch.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a beam-to-column moment joint with stiffeners, one row per load case: right beam axial, V2 and M33, left beam axial and M3, column axial and V2.
    /// </summary>
    public class LoadsStiffenerE
                    : SpreadSheetData<ILoadsStiffenerERecord>, ILoadsStiffenerE, IDataTable
    {
        /// <summary>
        /// Each column wrapper stays null until its property is first read, which builds it once
        /// and caches it here.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        private IQuantityColumn mLeftBeamAxial;
        private IQuantityColumn mLeftBeamM3;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;

        public LoadsStiffenerE(string Name) : base(Name) { }

        /// <summary>
        /// Supplies the record for a new row, so every appended row starts from the record
        /// constructor's zero quantities and a null description.
        /// </summary>
        protected override ILoadsStiffenerERecord CreateRecord()
        { return new LoadsStiffenerERecord(); }

        #region CDataTable<ILoadsStiffenerERecord>

        /// <summary>
        /// Each Get/Set pair indexes one row and reads or writes one record property. The column
        /// objects hold these as delegates, so row bounds are whatever this[Row] accepts.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        private Quantity GetLeftBeamAxial(int Row) { return this[Row].LeftBeamAxial; }
        private void SetLeftBeamAxial(int Row, Quantity Value) { this[Row].LeftBeamAxial = Value; }

        private Quantity GetLeftBeamM3(int Row) { return this[Row].LeftBeamM3; }
        private void SetLeftBeamM3(int Row, Quantity Value) { this[Row].LeftBeamM3 = Value; }

        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }

        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Builds a new transporter over this table on every call. The argument order here is
        /// (Name, Data), while ReadFromRepository takes (Data, Name).
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Lists the stored columns by name and value type, in record order. These names differ
        /// from the report labels: for example, M33 here is shown as "M3" in the report.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
        }

        #region ILoadsStiffenerE Members

        [Descriptor]
        public IStringColumn Description
        {
            // The first read builds a CStringColumn bound to GetDescription and SetDescription,
            // and later reads return the same object.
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
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamAxial
        {
            get { if (mLeftBeamAxial == null) mLeftBeamAxial = new CQuantityColumn(GetLeftBeamAxial, SetLeftBeamAxial); return mLeftBeamAxial; }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamM3
        {
            get { if (mLeftBeamM3 == null) mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3); return mLeftBeamM3; }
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
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerE target)
        {
            // Clearing first drops any rows the target already had, so afterwards it holds exactly
            // this table's row count.
            target.Clear();

            foreach (ILoadsStiffenerERecord record in this)
            {
                // Append returns the index of the new row, and the new record's defaults are then
                // overwritten field by field. A field missing from this list would stay zero in
                // the copy.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].M33 = record.M33;
                target[i].LeftBeamAxial = record.LeftBeamAxial;
                target[i].LeftBeamM3 = record.LeftBeamM3;
                target[i].ColAxial = record.ColAxial;
                target[i].ColV2 = record.ColV2;
            }
        }

        int IDataTable.ColumnCount
        {
            // Hard-coded to match the indexer below: 8 columns, indices 0 to 7, one per record
            // property.
            get { return 8; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call builds a new DataColumm around the cached column, giving its label,
                // group heading and type. For example, index 3 gives the label "M3" under "Right
                // beam", wrapping M33.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Right beam", EColumnDataType.Quantity, M33);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial", "Left beam", EColumnDataType.Quantity, LeftBeamAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("M3", "Left beam", EColumnDataType.Quantity, LeftBeamM3);
                    case 6:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 7:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, ColV2);
                    // Indices outside 0 to 7 give null rather than an exception.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// One load case: a text description and seven quantities, three of them grouped under the
    /// right beam.
    /// </summary>
    [System.Serializable]
    public class LoadsStiffenerERecord : ILoadsStiffenerERecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        public Quantity LeftBeamAxial { get; set; }

        public Quantity LeftBeamM3 { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        /// <summary>
        /// Description is not set, so it starts null.
        /// </summary>
        public LoadsStiffenerERecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
            LeftBeamAxial = 0.0.FromDataType(DataType.Force);
            LeftBeamM3 = 0.0.FromDataType(DataType.Moment);
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
        }
    }
}
