/*
 * Stores load cases in which each row holds a description, a beam axial force and shear V2, and a
 * column axial force and moment ColM22. Column objects are built lazily over private per-row
 * accessors, so reading or writing through them acts directly on the stored records. The same five
 * fields are sent to and read from a data repository through a transporter that uses the
 * CreateDescriptor layout. CopyDataTo copies them row by row, and IDataTable offers them to
 * reports as five columns split into Beam and Column groups.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    public class LoadsV2AxCAxCM2 : SpreadSheetData<ILoadsV2AxCAxCM2Record>, ILoadsV2AxCAxCM2, IDataTable
    {
        public LoadsV2AxCAxCM2(string Name) : base(Name) { }

        /// <summary>
        /// The base class calls this for each new row, so every row is a LoadsV2AxCAxCM2Record.
        /// </summary>
        protected override ILoadsV2AxCAxCM2Record CreateRecord() { return new LoadsV2AxCAxCM2Record(); }

        #region Data Accessors

        private string GetDescription(int Row) { return this[Row].Description; }

        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        /// <summary>
        /// Axial and V2 are the beam values, while ColAxial and ColM22 belong to the column, as the
        /// report grouping in the indexer shows.
        /// </summary>
        private Quantity GetAxial(int Row) { return this[Row].Axial; }

        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }

        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }

        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }

        private Quantity GetColM22(int Row) { return this[Row].ColM22; }

        private void SetColM22(int Row, Quantity Value) { this[Row].ColM22 = Value; }

        #endregion

        #region Data Columns

        /// <summary>
        /// Built on the first read and cached in mDescription; later reads return the same column
        /// object bound to this table's rows.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }
        private IStringColumn mDescription = null;

        /// <summary>
        /// Each quantity column follows the same pattern: it is built on first access from its
        /// accessor pair and cached in its backing field.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                return mAxial;
            }
        }
        private IQuantityColumn mAxial = null;

        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }
        private IQuantityColumn mV2 = null;

        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                    mColAxial = new CQuantityColumn(GetColAxial, SetColAxial);
                return mColAxial;
            }
        }
        private IQuantityColumn mColAxial = null;

        [Descriptor]
        public IQuantityColumn ColM22
        {
            get
            {
                if (mColM22 == null)
                    mColM22 = new CQuantityColumn(GetColM22, SetColM22);
                return mColM22;
            }
        }
        private IQuantityColumn mColM22 = null;
        #endregion DataColumns

        /// <summary>
        /// A new transporter is created for each write; the argument order is Name then Data here,
        /// but Data then Name in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM2Record>(this);
            TableTransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads the named table from Data through a fresh transporter bound to this instance.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM2Record>(this);
            TableTransporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Five columns in the order Description, Axial, V2, ColAxial, ColM22. Adding a field means
        /// changing this list, the record, the accessors and columns, CopyDataTo, the indexer and
        /// ColumnCount together.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColM22", DataValueType.Quantity);
        }

        /// <summary>
        /// Target is cleared before copying, so it ends up as a row-for-row copy: two source rows
        /// give exactly two target rows holding the same five values each.
        /// </summary>
        public void CopyDataTo(LoadsV2AxCAxCM2 target)
        {
            target.Clear();

            foreach (ILoadsV2AxCAxCM2Record row in this)
            {
                int index = target.Append();
                target[index].Description = row.Description;
                target[index].Axial = row.Axial;
                target[index].V2 = row.V2;
                target[index].ColAxial = row.ColAxial;
                target[index].ColM22 = row.ColM22;
            }
        }

        #region IDataTable

        // IDataTable interface
        int IDataTable.ColumnCount { get => 5; }
        // IDataTable interface
        int IDataTable.RowCount { get => Count; }

        /// <summary>
        /// A new wrapper is built on each call; ColM22 is captioned M2 under the Column group.
        /// Indices outside 0 to 4 return null, which matches the ColumnCount of 5.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);

                    case 3: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 4: return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity, ColM22);

                    default: return null;
                }
            }
        }
        #endregion IDataTable
    }

}
