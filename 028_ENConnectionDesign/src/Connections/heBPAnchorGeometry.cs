/*
 * Keeps anchor positions as rows of two distance quantities and exposes the same rows in three
 * ways. Column objects, built on first use, index back into the records through private getter and
 * setter pairs. A SpreadSheetTableDataTransporter writes the table to, and reads it from, a
 * repository under the column names that CreateDescriptor declares. A two-column IDataTable feeds
 * reports. Because the columns and the report view both read the records on every call, they
 * always show the current rows. CopyDataTo turns another table of the same type into a replica of
 * this one.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Anchor positions of a base plate, one row per anchor.
    /// </summary>
    public class heBPAnchorGeometry
                    : SpreadSheetData<IheBPAnchorGeometryRecord>, IheBPAnchorGeometry, IDataTable
    {
        /// <summary>
        /// Left null until XCoord or YCoord is first read, then reused. These hold no values of
        /// their own, only delegates into the rows.
        /// </summary>
        private IQuantityColumn mXCoord;
        private IQuantityColumn mYCoord;

        public heBPAnchorGeometry(string Name) : base(Name) { }

        /// <summary>
        /// Each record this returns starts with both coordinates at a zero distance.
        /// </summary>
        protected override IheBPAnchorGeometryRecord CreateRecord()
        { return new heBPAnchorGeometryRecord(); }

        #region CDataTable<IheBPAnchorGeometryRecord>

        /// <summary>
        /// Handed as delegates to CQuantityColumn, so each read or write through the column goes to
        /// the record at that row index at the moment of the call.
        /// </summary>
        private Quantity GetXCoord(int Row) { return this[Row].XCoord; }
        private void SetXCoord(int Row, Quantity Value) { this[Row].XCoord = Value; }

        private Quantity GetYCoord(int Row) { return this[Row].YCoord; }
        private void SetYCoord(int Row, Quantity Value) { this[Row].YCoord = Value; }
        #endregion

        #region IDataTransporter Members

        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares XCoord then YCoord, the same order in which the report indexer returns them as
        /// columns 0 and 1.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        #region IheBPAnchorGeometry Members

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
        public void CopyDataTo(heBPAnchorGeometry target)
        {
            target.Clear();

            foreach (IheBPAnchorGeometryRecord record in this)
            {
                // Append returns the index of the new row, which then takes the source row's two
                // coordinates.
                int i = target.Append();
                target[i].XCoord = record.XCoord;
                target[i].YCoord = record.YCoord;
            }
        }

        int IDataTable.ColumnCount
        {
            // Fixed at 2 to match the indexer's cases 0 and 1. Any other index returns null rather
            // than throwing.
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
                        // In reports, X is headed Transverse and Y Longitudinal, both under
                        // Coordinate, while the repository keeps the names XCoord and YCoord.
                        return new DataColumm<IQuantityColumn>("Transverse", "Coordinate", EColumnDataType.Quantity, XCoord);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Longitudinal", "Coordinate", EColumnDataType.Quantity, YCoord);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class heBPAnchorGeometryRecord : IheBPAnchorGeometryRecord
    {
        public Quantity XCoord { get; set; }

        public Quantity YCoord { get; set; }

        public heBPAnchorGeometryRecord()
        {
            // Quantities start at zero with their unit types set.
            XCoord = 0.0.FromDataType(DataType.Parameter_Distance);
            YCoord = 0.0.FromDataType(DataType.Parameter_Distance);
        }
    }
}
