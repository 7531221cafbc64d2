/*
 * A named table of load rows, each row a LoadsHSSMitredKneeRecord with a description and six
 * quantities. The base SpreadSheetData class stores the rows; this class adds a column object per
 * field, built on first use from a pair of private getter and setter methods that read and write
 * the record at a given row. Rows go to and from an IData store through a
 * SpreadSheetTableDataTransporter, CreateDescriptor declares the stored column layout, and the
 * IDataTable members give a report its seven columns, with the suffix 2 values grouped under Beam
 * and the suffix 1 values under Column.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    #region ILoadsHSSMitredKnee

    public class LoadsHSSMitredKnee : SpreadSheetData<ILoadsHSSMitredKneeRecord>, ILoadsHSSMitredKnee,IDataTable
    {
        #region Fields

        /// <summary>
        /// Column wrappers, null until their property is first read and then reused for the life of
        /// the table.
        /// </summary>
        IStringColumn mDescription;
        IQuantityColumn mNx_2;
        IQuantityColumn mVx_2;
        IQuantityColumn mMx_2;
        IQuantityColumn mNx_1;
        IQuantityColumn mVx_1;
        IQuantityColumn mMx_1;

        #endregion

        #region Construction

        public LoadsHSSMitredKnee(string Name)
            : base(Name)
        { }

        /// <summary>
        /// Factory the base class uses for new rows; each row starts with zero loads, as set in
        /// LoadsHSSMitredKneeRecord's constructor.
        /// </summary>
        protected override ILoadsHSSMitredKneeRecord CreateRecord()
        { return new LoadsHSSMitredKneeRecord(); }

        #endregion
        #region Numeric Columns

        /// <summary>
        /// These accessor pairs are handed to the column objects as delegates, so reading or
        /// writing a column at Row reaches the record at that index through the base indexer.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetNx_2(int Row) { return this[Row].Nx_2; }
        private void SetNx_2(int Row, Quantity Value) { this[Row].Nx_2 = Value; }
        private Quantity GetVx_2(int Row) { return this[Row].Vx_2; }
        private void SetVx_2(int Row, Quantity Value) { this[Row].Vx_2 = Value; }
        private Quantity GetMx_2(int Row) { return this[Row].Mx_2; }
        private void SetMx_2(int Row, Quantity Value) { this[Row].Mx_2 = Value; }
        private Quantity GetNx_1(int Row) { return this[Row].Nx_1; }
        private void SetNx_1(int Row, Quantity Value) { this[Row].Nx_1 = Value; }
        private Quantity GetVx_1(int Row) { return this[Row].Vx_1; }
        private void SetVx_1(int Row, Quantity Value) { this[Row].Vx_1 = Value; }
        private Quantity GetMx_1(int Row) { return this[Row].Mx_1; }
        private void SetMx_1(int Row, Quantity Value) { this[Row].Mx_1 = Value; }

        #endregion
        #region ILoadsHSSMitredKnee Members

        /// <summary>
        /// A fresh transporter bound to this table is made on each call, and Name is the key of the
        /// table inside Data. The argument order is Name then Data here, but Data then Name in
        /// ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);

            Transporter.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);

            Transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Static, so the layout can be declared without an instance; the seven names match the
        /// record's property names, and Description is the only string column.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx_2", DataValueType.Quantity);
            Descriptor.AddColumn("Vx_2", DataValueType.Quantity);
            Descriptor.AddColumn("Mx_2", DataValueType.Quantity);
            Descriptor.AddColumn("Nx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Vx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Mx_1", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared first, so an empty source empties it; all six quantities and the description are copied for each row.
        /// </summary>
        public void CopyDataTo(LoadsHSSMitredKnee target)
        {
            // Clearing first means the target keeps none of its old rows, so it ends with exactly
            // as many rows as this table.
            target.Clear();

            foreach (ILoadsHSSMitredKneeRecord source in this)
            {
                // Append adds a row and returns its index, which the following writes use; each
                // Quantity is assigned straight from the source record.
                int n = target.Append();
                target[n].Description = source.Description;
                target[n].Nx_2 = source.Nx_2;
                target[n].Vx_2 = source.Vx_2;
                target[n].Mx_2 = source.Mx_2;
                target[n].Nx_1 = source.Nx_1;
                target[n].Vx_1 = source.Vx_1;
                target[n].Mx_1 = source.Mx_1;
            }
        }

        #endregion

        #region Columns

        /// <summary>
        /// Built on first read and cached in mDescription, so repeated reads return the same column
        /// object; the six quantity columns below follow the same pattern.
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
        public IQuantityColumn Nx_2
        {
            get
            {
                if (this.mNx_2 == null)
                    this.mNx_2 = new CQuantityColumn(GetNx_2, SetNx_2);

                return this.mNx_2;
            }
        }

        [Descriptor]
        public IQuantityColumn Vx_2
        {
            get
            {
                if (this.mVx_2 == null)
                    this.mVx_2 = new CQuantityColumn(GetVx_2, SetVx_2);

                return this.mVx_2;
            }
        }

        [Descriptor]
        public IQuantityColumn Mx_2
        {
            get
            {
                if (this.mMx_2 == null)
                    this.mMx_2 = new CQuantityColumn(GetMx_2, SetMx_2);

                return this.mMx_2;
            }
        }

        [Descriptor]
        public IQuantityColumn Nx_1
        {
            get
            {
                if (this.mNx_1 == null)
                    this.mNx_1 = new CQuantityColumn(GetNx_1, SetNx_1);

                return this.mNx_1;
            }
        }

        [Descriptor]
        public IQuantityColumn Vx_1
        {
            get
            {
                if (this.mVx_1 == null)
                    this.mVx_1 = new CQuantityColumn(GetVx_1, SetVx_1);

                return this.mVx_1;
            }
        }

        [Descriptor]
        public IQuantityColumn Mx_1
        {
            get
            {
                if (this.mMx_1 == null)
                    this.mMx_1 = new CQuantityColumn(GetMx_1, SetMx_1);

                return this.mMx_1;
            }
        }

        #endregion
        #region IDataTable Members

        /// <summary>
        /// Must stay equal to the number of cases, 0 to 6, in the indexer below.
        /// </summary>
        int IDataTable.ColumnCount
        { get { return 7; } }

        int IDataTable.RowCount
        { get { return this.Count; } }

        /// <summary>
        /// Each read makes a new DataColumm wrapper around the cached column, giving it a heading
        /// and a group name; for example, Index 4 gives heading N*1 in the Column group, backed by
        /// Nx_1.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, this.Description);
                    case 1: return new DataColumm<IQuantityColumn>("N*2", "Beam", EColumnDataType.Quantity, this.Nx_2);
                    case 2: return new DataColumm<IQuantityColumn>("V*2", "Beam", EColumnDataType.Quantity, this.Vx_2);
                    case 3: return new DataColumm<IQuantityColumn>("M*2", "Beam", EColumnDataType.Quantity, this.Mx_2);
                    case 4: return new DataColumm<IQuantityColumn>("N*1", "Column", EColumnDataType.Quantity, this.Nx_1);
                    case 5: return new DataColumm<IQuantityColumn>("V*1", "Column", EColumnDataType.Quantity, this.Vx_1);
                    case 6: return new DataColumm<IQuantityColumn>("M*1", "Column", EColumnDataType.Quantity, this.Mx_1);

                        
                    // Any index outside 0 to 6, negative ones included, yields null rather than an
                    // exception.
                    default: return null;
                }

            }
        }

        #endregion
    }
    #endregion
}
