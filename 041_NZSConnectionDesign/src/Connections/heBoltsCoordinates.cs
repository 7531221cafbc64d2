/*
 * Holds bolt positions as rows of two length quantities, ordered as appended. Per-axis column
 * objects and the report table both reach the same rows through the private getter and setter
 * pairs, so an edit made through any of them shows up in the others. Persistence is delegated to a
 * transporter created on each save or read.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Table of bolt positions for a bolt group, one bolt per row, X and Y as lengths.
    /// </summary>
    public class heBoltsCoordinates : SpreadSheetData<IheBoltsCoordinatesRecord>, IheBoltsCoordinates, IDataTable
    {
        public heBoltsCoordinates(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the row type; its constructor puts a new bolt at zero on both axes.
        /// </summary>
        protected override IheBoltsCoordinatesRecord CreateRecord()
        {
            return new heBoltsCoordinatesRecord();
        }
        /// <summary>
        /// Created lazily by the XCoord property and reused, so the column identity stays stable
        /// for callers.
        /// </summary>
        private IQuantityColumn mXCoord;
        private Quantity GetXCoord(int Row)
        {
            return this[Row].XCoord;
        }
        /// <summary>
        /// Writes into the stored record itself, which is how edits through the column reach the
        /// table.
        /// </summary>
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
            SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord> transporter = new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this);
            transporter.WriteToTable(Name, Data);
        }
        /// <summary>
        /// This takes Data before Name, while SaveToRepository takes Name before Data.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord> transporter = new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Static, so a descriptor can be filled without an instance; the columns go X first, then
        /// Y.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        /// <summary>
        /// The target gets exactly these rows; an empty source empties it.
        /// </summary>
        public void CopyDataTo(heBoltsCoordinates target)
        {
            // The target ends up with exactly the source rows; for an empty source it is left with
            // none.
            target.Clear();
            foreach (IheBoltsCoordinatesRecord record in this)
            {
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
                // Only the first read builds the column; later reads return that same object.
                if (mYCoord == null)
                    mYCoord = new CQuantityColumn(GetYCoord, SetYCoord);
                return mYCoord;
            }
        }

        int IDataTable.ColumnCount => 2;
        /// <summary>
        /// Read live from Count, so it follows appends and clears with no caching.
        /// </summary>
        int IDataTable.RowCount => this.Count;
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // 0 maps to a column headed X and 1 to one headed Y, both of quantity type; any
                // other index gives null, matching ColumnCount of 2.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IQuantityColumn>("X", "Coordinate", EColumnDataType.Quantity, XCoord);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Y", "Coordinate", EColumnDataType.Quantity, YCoord);
                    default:
                        return null;
                }
            }
        }
    }

    [System.Serializable]
    public class heBoltsCoordinatesRecord : IheBoltsCoordinatesRecord
    {
        public Quantity XCoord { get; set; }
        public Quantity YCoord { get; set; }

        /// <summary>
        /// A new row starts at the origin.
        /// </summary>
        public heBoltsCoordinatesRecord()
        {
            // Both axes start from 0.0 converted with DataType.LONG_LENGTH.
            XCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
            YCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
        }
    }
}
