/*
 * Holds anchor bolt positions as rows of heBPAnchorGeometryRecord, each an X and a Y length.
 * Column properties wrap private get/set pairs over the records and are built on first read. The
 * repository stores the columns as XCoord and YCoord, while reports label the same columns
 * Transverse and Longitudinal. SpreadsheetConverter turns the table into xyz points and back.
 */
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Table of anchor bolt coordinates, one row per anchor, with X and Y as length quantities.
    /// </summary>
    public class heBPAnchorGeometry : SpreadSheetData<IheBPAnchorGeometryRecord>, IheBPAnchorGeometry, IDataTable
    {
        public heBPAnchorGeometry(string Name) : base(Name)
        {
        }

        protected override IheBPAnchorGeometryRecord CreateRecord()
        {
            return new heBPAnchorGeometryRecord();
        }

        /// <summary>
        /// Row indexes this table's records; these are the delegates that the XCoord and YCoord
        /// columns wrap.
        /// </summary>
        private Quantity GetXCoord(int Row) { return this[Row].XCoord; }
        private void SetXCoord(int Row, Quantity Value) { this[Row].XCoord = Value; }
        private Quantity GetYCoord(int Row) { return this[Row].YCoord; }
        private void SetYCoord(int Row, Quantity Value) { this[Row].YCoord = Value; }

        /// <summary>
        /// Name comes first here and second in ReadFromRepository; each call binds a new
        /// transporter to this table.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this).ReadFromTable(Name, Data);
        }

        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // These names, not the report labels, are what the repository stores.
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        /// <summary>
        /// An empty source empties the target.
        /// </summary>
        public void CopyDataTo(heBPAnchorGeometry target)
        {
            target.Clear();
            foreach (IheBPAnchorGeometryRecord record in this)
            {
                // Each copied row gets a fresh record from Append, and then the two quantities are
                // assigned.
                int row = target.Append();
                target[row].XCoord = record.XCoord;
                target[row].YCoord = record.YCoord;
            }
        }

        [Descriptor]
        public IQuantityColumn XCoord
        {
            get
            {
                // Built once on the first read and reused afterwards.
                if (mXCoord == null)
                {
                    mXCoord = new CQuantityColumn(new DGetCellValue<Quantity>(GetXCoord), new DSetCellValue<Quantity>(SetXCoord));
                }
                return mXCoord;
            }
        }

        [Descriptor]
        public IQuantityColumn YCoord
        {
            get
            {
                if (mYCoord == null)
                {
                    mYCoord = new CQuantityColumn(new DGetCellValue<Quantity>(GetYCoord), new DSetCellValue<Quantity>(SetYCoord));
                }
                return mYCoord;
            }
        }

        int IDataTable.ColumnCount
        {
            // Must match cases 0 and 1 of the indexer below.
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
                // XCoord is reported as Transverse and YCoord as Longitudinal, both under
                // Coordinate; any other index gives null, and each call builds a new DataColumm.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IQuantityColumn>("Transverse", "Coordinate", EColumnDataType.Quantity, XCoord);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Longitudinal", "Coordinate", EColumnDataType.Quantity, YCoord);
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Null until the matching property is first read.
        /// </summary>
        private IQuantityColumn mXCoord;
        private IQuantityColumn mYCoord;
    }

    [System.Serializable]
    public class heBPAnchorGeometryRecord : IheBPAnchorGeometryRecord
    {
        public Quantity XCoord { get; set; }

        public Quantity YCoord { get; set; }

        /// <summary>
        /// New rows start at zero length.
        /// </summary>
        public heBPAnchorGeometryRecord()
        {
            // DataType.Distance gives both zeros a length type.
            XCoord = 0.0.FromDataType(DataType.Distance);
            YCoord = 0.0.FromDataType(DataType.Distance);
        }
    }
}
