/*
 * Keeps an ordered list of anchor positions, each row holding two length quantities. The list is
 * offered three ways: as typed records through the base indexer, as one column object per axis
 * whose getter and setter delegates work on the live rows, and as a two-column IDataTable for
 * reports. Saving and reading each build a fresh transporter over this table, so no persistence
 * state is kept between calls.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Table of anchor rod positions for a base plate, one anchor per row, X and Y as lengths.
    /// </summary>
    public class heBPAnchorGeometry : SpreadSheetData<IheBPAnchorGeometryRecord>, IheBPAnchorGeometry, IDataTable
    {
        public heBPAnchorGeometry(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Every row the base creates is a heBPAnchorGeometryRecord, so it starts with both
        /// coordinates at zero length.
        /// </summary>
        protected override IheBPAnchorGeometryRecord CreateRecord()
        {
            return new heBPAnchorGeometryRecord();
        }
        /// <summary>
        /// Null until the XCoord property is first read; that property creates it once and returns
        /// the same object afterwards.
        /// </summary>
        private IQuantityColumn mXCoord;
        /// <summary>
        /// Row goes straight to the base indexer; there is no range check here.
        /// </summary>
        private Quantity GetXCoord(int Row)
        {
            return this[Row].XCoord;
        }
        private void SetXCoord(int Row, Quantity Value)
        {
            this[Row].XCoord = Value;
        }
        private IQuantityColumn mYCoord;
        private Quantity GetYCoord(int Row)
        {
            return this[Row].YCoord;
        }
        private void SetYCoord(int Row, Quantity Value)
        {
            this[Row].YCoord = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord> transporter = new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this);
            transporter.WriteToTable(Name, Data);
        }
        /// <summary>
        /// The arguments come as Data then Name, the reverse of SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord> transporter = new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        /// <summary>
        /// The target gets exactly these rows; an empty source empties it.
        /// </summary>
        public void CopyDataTo(heBPAnchorGeometry target)
        {
            // Clearing first means rows the target already held never survive; without it the copy
            // would be appended after them.
            target.Clear();
            foreach (IheBPAnchorGeometryRecord record in this)
            {
                // Append returns the index of the new row, which is then filled from the source
                // record.
                int row = target.Append();
                target[row].XCoord = record.XCoord;
                target[row].YCoord = record.YCoord;
            }
        }

        [Descriptor()]
        public IQuantityColumn XCoord
        {
            get
            {
                // The column holds delegates rather than values, so reading it after rows change
                // still sees current data.
                if (mXCoord == null)
                    mXCoord = new CQuantityColumn(GetXCoord, SetXCoord);
                return mXCoord;
            }
        }
        [Descriptor()]
        public IQuantityColumn YCoord
        {
            get
            {
                if (mYCoord == null)
                    mYCoord = new CQuantityColumn(GetYCoord, SetYCoord);
                return mYCoord;
            }
        }

        /// <summary>
        /// Two matches the indexer below, which answers only for 0 and 1.
        /// </summary>
        int IDataTable.ColumnCount => 2;
        int IDataTable.RowCount => this.Count;
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Index 0 gives a column headed Transverse over XCoord, and 1 gives one headed
                // Longitudinal over YCoord. Any other index, negative ones included, gives null. A
                // new column wrapper is built on every access.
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
    }

    [System.Serializable]
    public class heBPAnchorGeometryRecord : IheBPAnchorGeometryRecord
    {
        public Quantity XCoord { get; set; }
        public Quantity YCoord { get; set; }

        /// <summary>
        /// A new row starts at the origin.
        /// </summary>
        public heBPAnchorGeometryRecord()
        {
            XCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
            YCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
        }
    }
}
