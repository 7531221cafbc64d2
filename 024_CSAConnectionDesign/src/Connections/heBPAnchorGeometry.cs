/*
 * Keeps a table of anchor positions, each row a heBPAnchorGeometryRecord holding an X and a Y
 * coordinate quantity. The public XCoord and YCoord columns wrap private row accessors that go
 * through the base indexer, so column reads and writes act on the stored records. The table is
 * saved and loaded through a SpreadSheetTableDataTransporter using the layout from
 * CreateDescriptor, and it is copied with CopyDataTo. Reports show it as two coordinate columns,
 * and SpreadsheetConverter reads and writes it as an array of xyz points.
 */
using System.Linq;

using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class heBPAnchorGeometry : SpreadSheetData<IheBPAnchorGeometryRecord>,
    IheBPAnchorGeometry, IDataTable
    {
        public heBPAnchorGeometry(string Name) : base(Name)
        {
        }
        /// <summary>
        /// Returns a record whose constructor sets both coordinates to zero long-length quantities.
        /// </summary>
        protected override IheBPAnchorGeometryRecord CreateRecord()
        {
            return new heBPAnchorGeometryRecord();
        }

        /// <summary>
        /// These accessors take a row index, use the base indexer without their own range check,
        /// and are passed as delegates to the column wrappers.
        /// </summary>
        private Quantity GetXCoord(int Row)
        {
            return base[Row].XCoord;
        }
        private void SetXCoord(int Row, Quantity Value)
        {
            base[Row].XCoord = Value;
        }
        private Quantity GetYCoord(int Row)
        {
            return base[Row].YCoord;
        }
        private void SetYCoord(int Row, Quantity Value)
        {
            base[Row].YCoord = Value;
        }

        /// <summary>
        /// A new transporter is made for each call. The parameter order here is Name then Data, the
        /// reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var transporter = new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this);
            transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            var transporter = new SpreadSheetTableDataTransporter<IheBPAnchorGeometryRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }
        /// <summary>
        /// The two stored column names match the record property names XCoord and YCoord.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("XCoord", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("YCoord", General.DataRepository.DataValueType.Quantity);
        }
        /// <summary>
        /// The target is cleared first, so copying an empty table empties it.
        /// </summary>
        public void CopyDataTo(heBPAnchorGeometry target)
        {
            target.Clear();
            foreach (IheBPAnchorGeometryRecord rec in this)
            {
                var row = target.Append();
                target[row].XCoord = rec.XCoord;
                target[row].YCoord = rec.YCoord;
            }
        }

        #region "Columns"
        /// <summary>
        /// Cached column wrapper created on first access. It holds only the accessor delegates.
        /// </summary>
        private IQuantityColumn mXCoord;
        [DescriptorAttribute]
        public IQuantityColumn XCoord
        {
            get
            {
                if (mXCoord == null)
                    mXCoord = new CQuantityColumn(this.GetXCoord,
                        this.SetXCoord);
                return mXCoord;
            }
        }
        private IQuantityColumn mYCoord;
        [DescriptorAttribute]
        public IQuantityColumn YCoord
        {
            get
            {
                if (mYCoord == null)
                    mYCoord = new CQuantityColumn(this.GetYCoord,
                        this.SetYCoord);
                return mYCoord;
            }
        }
        #endregion

        #region "IDataTable"
        /// <summary>
        /// Hard-coded to match the two indexer cases below.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get => 2;
        }
        int IDataTable.RowCount
        {
            get => this.Count;
        }
        /// <summary>
        /// A new DataColumm is built on every call. Any index other than 0 or 1 returns null.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        // In reports, XCoord is labelled Transverse and YCoord Longitudinal, both
                        // under the Coordinate group.
                        return new DataColumm<IQuantityColumn>("Transverse",
                            "Coordinate", EColumnDataType.Quantity, XCoord);

                    case 1:
                        return new DataColumm<IQuantityColumn>("Longitudinal",
                            "Coordinate", EColumnDataType.Quantity, YCoord);

                    default:
                        return null;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Serializable row holding one anchor position as two quantities.
    /// </summary>
    [System.Serializable]
    public class heBPAnchorGeometryRecord : IheBPAnchorGeometryRecord
	{
        public Bentley.Structural.Units.Quantity XCoord { get; set; } 
        public Bentley.Structural.Units.Quantity YCoord { get; set; }

        #region "Constructor"
        ///<summary>
        ///Constructor with column type values.
        ///This constructor is used when a new row is added from a user interface.
        ///</summary>
        public heBPAnchorGeometryRecord()
		{
            // Both coordinates start as zero long-length quantities, so a new row is never a null
            // quantity.
            XCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
            YCoord = 0.0.FromDataType(DataType.LONG_LENGTH);
        }
        #endregion

    }
}
