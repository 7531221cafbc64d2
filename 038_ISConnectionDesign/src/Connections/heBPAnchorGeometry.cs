/*
 * Keeps a base plate's anchor positions as table rows, each a record holding an X and a Y length,
 * and exposes the same rows three ways: directly through the records, through two lazily built
 * quantity columns, and as a generic two-column IDataTable for reports. The columns hold no values
 * of their own; they read and write rows through the private get and set helpers, so every view
 * sees the same data. Saving and loading go through a table transporter under a name the caller
 * supplies, and CreateDescriptor declares the two Quantity columns, XCoord and YCoord.
 */
using System;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Anchor positions of a base plate, one row per anchor, X and Y as lengths.
    /// </summary>
    public class heBPAnchorGeometry : SpreadSheetData<IheBPAnchorGeometryRecord>, IheBPAnchorGeometry, IDataTable
    {
        /// <summary>
        /// Built on first use by the XCoord and YCoord properties and then reused, so all callers
        /// share one column object per coordinate.
        /// </summary>
        IQuantityColumn mXCoord = null;
        IQuantityColumn mYCoord = null;

        public heBPAnchorGeometry(string Name)
            : base(Name)
        {
        }

        protected override IheBPAnchorGeometryRecord CreateRecord()
        {
            return new heBPAnchorGeometryRecord();
        }

        Quantity GetXCoord(int Row) { return this[Row].XCoord; }
        void SetXCoord(int Row, Quantity Value) { this[Row].XCoord = Value; }
        Quantity GetYCoord(int Row) { return this[Row].YCoord; }
        void SetYCoord(int Row, Quantity Value) { this[Row].YCoord = Value; }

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
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(heBPAnchorGeometry target)
        {
            target.Clear();
            foreach (IheBPAnchorGeometryRecord source in this)
            {
                // Append returns the index of the new row, which is then filled from the source
                // row.
                int nIndex = target.Append();
                target[nIndex].XCoord = source.XCoord;
                target[nIndex].YCoord = source.YCoord;
            }
        }

        [Descriptor]
        public IQuantityColumn XCoord => mXCoord ?? (mXCoord = new CQuantityColumn(GetXCoord, SetXCoord));

        [Descriptor]
        public IQuantityColumn YCoord => mYCoord ?? (mYCoord = new CQuantityColumn(GetYCoord, SetYCoord));

        /// <summary>
        /// Must stay equal to the number of cases in the indexer below; any index other than 0 or 1
        /// yields null.
        /// </summary>
        int IDataTable.ColumnCount => 2;

        int IDataTable.RowCount => Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IQuantityColumn>("X", "Coordinate", EColumnDataType.Quantity, XCoord);
                    case 1: return new DataColumm<IQuantityColumn>("Y", "Coordinate", EColumnDataType.Quantity, YCoord);
                    default: return null;
                }
            }
        }
    }

    [Serializable]
    public class heBPAnchorGeometryRecord : IheBPAnchorGeometryRecord
    {
        public Quantity XCoord { get; set; }
        public Quantity YCoord { get; set; }

        public heBPAnchorGeometryRecord()
        {
            // Both coordinates start at zero as lengths, so new rows never hold a null quantity.
            XCoord = 0.0.FromDataType(DataType.Length);
            YCoord = 0.0.FromDataType(DataType.Length);
        }
    }
}
