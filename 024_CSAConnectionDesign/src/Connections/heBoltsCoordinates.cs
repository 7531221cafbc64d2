/*
 * Keeps a table of bolt positions, each row an X and a Y coordinate stored as length quantities.
 * As in the load tables, private accessors feed lazily cached column objects. The repository
 * methods pass the table through a spreadsheet transporter using the two columns named in
 * CreateDescriptor. CopyDataTo clones rows into another table, and the IDataTable members expose
 * both coordinates for reports.
 */
using System;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// There is no description or integer column, so every column here is a CQuantityColumn.
    /// </summary>
    public class heBoltsCoordinates : SpreadSheetData<IheBoltsCoordinatesRecord>, IheBoltsCoordinates , IDataTable
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="heBoltsCoordinates" /> class.
        /// </summary>
        /// <param name="Name">The unique name of the element.</param>
        public heBoltsCoordinates(string Name) : base(Name) { }

        protected override IheBoltsCoordinatesRecord CreateRecord()
        {
            return new heBoltsCoordinatesRecord();
        }

        /// <summary>
        /// Accessor pairs index the base storage with Row and do no range check of their own.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetXCoord(Int32 Row)
        {
            return this[Row].XCoord;
        }
        private void SetXCoord(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].XCoord = Value;
        }
        private Bentley.Structural.Units.Quantity GetYCoord(Int32 Row)
        {
            return this[Row].YCoord;
        }
        private void SetYCoord(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].YCoord = Value;
        }

        /// <summary>
        /// Name comes first here but second in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            // Use a transporter to save the data
            SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord> lTransporter = new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this);
            lTransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// ReadFromRepository
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="Name"></param>
        public void ReadFromRepository(IData Data, string Name)
        {
            // Use a transporter to read the data
            SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord> transporter = new SpreadSheetTableDataTransporter<IheBoltsCoordinatesRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Create the descriptor
        /// </summary>
        /// <param name="Descriptor"></param>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // Stored as XCoord and YCoord, the same names as the record properties, in the order
            // CopyDataTo and the report indexer use.
            Descriptor.AddColumn("XCoord", DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", DataValueType.Quantity);
        }

        /// <summary>
        /// Copy all the data from this array to the target array.
        /// </summary>
        /// <param name="target">The target into which this data should be copied.</param>
        public void CopyDataTo(heBoltsCoordinates target)
        {
            // Clearing first means the target ends with exactly this table's coordinates in order,
            // and an empty source empties it.
            target.Clear();
            foreach (IheBoltsCoordinatesRecord lRecord in this)
            {
                int lRow = target.Append();
                target[lRow].XCoord = lRecord.XCoord;
                target[lRow].YCoord = lRecord.YCoord;
            }
        }

        #endregion Constructors and destructors

        /// <summary>
        /// Backing field for the X column. It is null until first read and cached after that;
        /// YCoord follows the same pattern.
        /// </summary>
        private IQuantityColumn mXCoord;
        [Descriptor()]
        public IQuantityColumn XCoord
        {
            get
            {
                if (mXCoord == null)
                {
                    mXCoord = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetXCoord), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetXCoord));
                }
                return mXCoord;
            }
        }
        private IQuantityColumn mYCoord;
        [Descriptor()]
        public IQuantityColumn YCoord
        {
            get
            {
                if (mYCoord == null)
                {
                    mYCoord = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetYCoord), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetYCoord));
                }
                return mYCoord;
            }
        }
        #region Properties
        /// <summary>
        /// Must equal the two cases in the switch below.
        /// </summary>
        int IDataTable.ColumnCount => 2;
        int IDataTable.RowCount => this.Count;
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {   
            get
            {
                switch (Index)
                {
                    case 0:
                        // Both columns share the Coordinate label, with short headers X and Y.
                        // Indices other than 0 and 1 return null.
                        return new DataColumm<IQuantityColumn>("X", "Coordinate",EColumnDataType.Quantity,XCoord);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Y", "Coordinate",EColumnDataType.Quantity,YCoord);                  
                    default:
                        return null;
                }
            }
        }
        #endregion Properties
    }

    [Serializable]
    public class heBoltsCoordinatesRecord : IheBoltsCoordinatesRecord
    {
        /// <summary>
        /// heBoltsCoordinates X value
        /// </summary>
        public Bentley.Structural.Units.Quantity XCoord { get; set; }

        /// <summary>
        /// heBoltsCoordinates Y value
        /// </summary>
        public Bentley.Structural.Units.Quantity YCoord { get; set; }

        /// <summary>
        /// Both coordinates start at zero millimetres, so a newly appended row reads as (0, 0) mm.
        /// </summary>
        public heBoltsCoordinatesRecord()
        {
            XCoord = QuantityExtensions.FromDataType(0, DataType.d_mm);
            YCoord = QuantityExtensions.FromDataType(0, DataType.d_mm);
        }
    }
}
