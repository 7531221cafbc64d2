/*
 * Keeps bolt positions as rows of two distance quantities and shows them three ways. XCoord and
 * YCoord column objects are created on first use and reach into the records through private
 * accessors. A SpreadSheetTableDataTransporter saves the rows to, and loads them from, a
 * repository table whose columns CreateDescriptor names. An IDataTable view lists the rows in
 * reports. All views read the live records, so an edit through one appears in the others.
 * CopyDataTo makes another table of this type hold the same rows.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Bolt positions of a bolt group, one row per bolt.
    /// </summary>
    public class heBoltsCoordinates
                    : SpreadSheetData<IheBoltsCoordinatesRecord>, IheBoltsCoordinates, IDataTable
    {
        /// <summary>
        /// Null until first requested through the matching property. Afterwards each holds only
        /// accessor delegates, never coordinate values.
        /// </summary>
        private IQuantityColumn mXCoord;
        private IQuantityColumn mYCoord;

        public heBoltsCoordinates(string Name) : base(Name) { }

        /// <summary>
        /// Every new record begins with XCoord and YCoord at a zero distance.
        /// </summary>
        protected override IheBoltsCoordinatesRecord CreateRecord()
        { return new heBoltsCoordinatesRecord(); }

        #region CDataTable<IheBoltsCoordinatesRecord>

        /// <summary>
        /// These pairs become the CQuantityColumn delegates, so the column reads and writes the
        /// record at Row each time it is used.
        /// </summary>
        private Quantity GetXCoord(int Row) { return this[Row].XCoord; }
        private void SetXCoord(int Row, Quantity Value) { this[Row].XCoord = Value; }

        private Quantity GetYCoord(int Row) { return this[Row].YCoord; }
        private void SetYCoord(int Row, Quantity Value) { this[Row].YCoord = Value; }
        #endregion

        #region IDataTransporter Members

        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Column order here, XCoord then YCoord, matches the report indexer's 0 and 1.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        #region IheBoltsCoordinates Members

        [Descriptor]
        public IQuantityColumn XCoord
        {
            get { if (mXCoord == null) mXCoord = new CQuantityColumn(GetXCoord, SetXCoord); return mXCoord; }
        }

        [Descriptor]
        public IQuantityColumn YCoord
        {
            get { if (mYCoord == null) mYCoord = new CQuantityColumn(GetYCoord, SetYCoord); return mYCoord; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(heBoltsCoordinates target)
        {
            target.Clear();

            foreach (IheBoltsCoordinatesRecord record in this)
            {
                // The new row's index comes from Append and then receives the source coordinates.
                int i = target.Append();
                target[i].XCoord = record.XCoord;
                target[i].YCoord = record.YCoord;
            }
        }

        int IDataTable.ColumnCount
        {
            // Two columns, in step with the indexer below, which returns null for any index other
            // than 0 or 1.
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
                        // Reports head these columns X and Y under Coordinate, matching the
                        // repository names without the Coord suffix.
                        return new DataColumm<IQuantityColumn>("X", "Coordinate", EColumnDataType.Quantity, XCoord);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Y", "Coordinate", EColumnDataType.Quantity, YCoord);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class heBoltsCoordinatesRecord : IheBoltsCoordinatesRecord
    {
        public Quantity XCoord { get; set; }

        public Quantity YCoord { get; set; }

        public heBoltsCoordinatesRecord()
        {
            // Quantities start at zero with their unit types set.
            XCoord = 0.0.FromDataType(DataType.Parameter_Distance);
            YCoord = 0.0.FromDataType(DataType.Parameter_Distance);
        }
    }
}
