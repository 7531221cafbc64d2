/*
 * Keeps a named table of load rows, each holding a description, an axial force, an M33 moment and
 * a V22 quantity, stored as LoadsCM3CV2CAxRecord objects in the SpreadSheetData base. A column for
 * each field is created lazily from private row accessors, so reading or writing through a column
 * goes straight to the record at that row. The four fields are listed three times: in the
 * repository descriptor, the column properties and the report indexer. These lists must keep the
 * same order and count. A transporter made on each call moves the rows to and from a repository,
 * and CopyDataTo refills another table of the same kind.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
    #region ILoadsCM3CV2CAx

    /// <summary>
    /// Implements ILoadsCM3CV2CAx for editing and IDataTable for reports, both over the same rows.
    /// </summary>
    public class LoadsCM3CV2CAx : SpreadSheetData<ILoadsCM3CV2CAxRecord>, ILoadsCM3CV2CAx,IDataTable
    {
        #region Fields

        /// <summary>
        /// Cached column wrappers, each created on the first read of its property.
        /// </summary>
        IStringColumn mDescription;
        IQuantityColumn mAxial;
        IQuantityColumn mM33;
        IQuantityColumn mV22;

        #endregion

        #region Construction

        /// <summary>
        /// Name is handed to the base, and the column fields stay null until first read.
        /// </summary>
        public LoadsCM3CV2CAx(string Name)
            : base(Name)
        { }

        /// <summary>
        /// New rows come from the record constructor, so Axial, M33 and V22 start at zero with
        /// their unit types.
        /// </summary>
        protected override ILoadsCM3CV2CAxRecord CreateRecord()
        { return new LoadsCM3CV2CAxRecord(); }

        #endregion
        #region Numeric Columns

        /// <summary>
        /// Accessors used by the column wrappers; each acts on one property of the record at the
        /// given row index.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        private Quantity GetV22(int Row) { return this[Row].V22; }
        private void SetV22(int Row, Quantity Value) { this[Row].V22 = Value; }

        #endregion
        #region ILoadsCM3CV2CAx Members

        /// <summary>
        /// Writes this table's rows to Data under Name; the parameter order is the reverse of
        /// ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this);

            Transporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Loads the rows stored under Name in Data into this table through a new transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this);

            Transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Four stored columns whose names match the record's properties, one string and three
        /// quantities; unlike LoadsCM3Ax, there is no LoadType column.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("V22", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and refilled in the same order, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCM3CV2CAx target)
        {
            target.Clear();

            foreach (ILoadsCM3CV2CAxRecord source in this)
            {
                // The index returned by Append addresses the row just added.
                int n = target.Append();
                target[n].Description = source.Description;
                target[n].Axial = source.Axial;
                target[n].M33 = source.M33;
                target[n].V22 = source.V22;
            }
        }
        #endregion

        #region Columns

        /// <summary>
        /// Cached on first read, so every later read returns the same wrapper over the Description
        /// accessors.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (this.mDescription == null)
                    this.mDescription = new CStringColumn(GetDescription, SetDescription);

                return this.mDescription;
            }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (this.mAxial == null)
                    this.mAxial = new CQuantityColumn(GetAxial, SetAxial);

                return this.mAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (this.mM33 == null)
                    this.mM33 = new CQuantityColumn(GetM33, SetM33);

                return this.mM33;
            }
        }
        [Descriptor]
        public IQuantityColumn V22
        {
            get
            {
                if (this.mV22 == null)
                    this.mV22 = new CQuantityColumn(GetV22, SetV22);

                return this.mV22;
            }
        }

        #endregion
        #region IDataTable Members

        /// <summary>
        /// Four, matching the indexer cases 0 to 3.
        /// </summary>
        int IDataTable.ColumnCount
        { get { return 4; } }

        int IDataTable.RowCount
        { get { return this.Count; } }

        /// <summary>
        /// Index 0 is the description grouped under "Load", and 1 to 3 are quantities grouped under
        /// "Column"; the stored M33 and V22 columns are labelled "M3" and "V2" in the report.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, this.Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, this.Axial);
                    case 2: return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, this.M33);
                    case 3: return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, this.V22);
                        

                    // Any index outside 0 to 3 returns null.
                    default: return null;
                }

            }
        }

        #endregion
    }
    #endregion
}
