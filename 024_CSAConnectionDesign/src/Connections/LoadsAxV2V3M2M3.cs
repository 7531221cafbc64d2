/*
 * Keeps a table of column load cases; each row holds a description, an axial force, shears V2 and
 * V3, moments M22 and M33 and an integer load type. Private accessors for each field feed lazily
 * cached column objects, which give row-indexed read and write access to the live records. The
 * repository methods pass the table to a spreadsheet transporter, CreateDescriptor lists the seven
 * stored columns, and CopyDataTo clones rows into another table. The IDataTable members build
 * report columns and turn the integer load type into display strings through a two-entry label
 * array.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using System;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Besides the string and quantity columns, this table has an integer column, stored as Int and
    /// exposed as IIntColumn.
    /// </summary>
    public class LoadsAxV2V3M2M3 : SpreadSheetData<ILoadsAxV2V3M2M3Record>, ILoadsAxV2V3M2M3, IDataTable
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsAxV2V3M2M3" /> class.
        /// </summary>
        /// <param name="Name">The unique name of the element.</param>
        public LoadsAxV2V3M2M3(string Name) : base(Name) { }

        /// <summary>
        /// Rows of this table are LoadsAxV2V3M2M3Record instances. A new row starts with zero
        /// forces and moments, a null description and a load type of 0.
        /// </summary>
        protected override ILoadsAxV2V3M2M3Record CreateRecord()
        {
            return new LoadsAxV2V3M2M3Record();
        }

        /// <summary>
        /// Each private accessor indexes the base storage directly with Row and does no range
        /// check. These pairs are what the column objects below call back into.
        /// </summary>
        private String GetDescription(Int32 Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(Int32 Row, String Value)
        {
            this[Row].Description = Value;
        }

        private Bentley.Structural.Units.Quantity GetColAxial(Int32 Row)
        {
            return this[Row].ColAxial;
        }
        private void SetColAxial(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].ColAxial = Value;
        }

        private Bentley.Structural.Units.Quantity GetColV2(Int32 Row)
        {
            return this[Row].ColV2;
        }
        private void SetColV2(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].ColV2 = Value;
        }

        private Bentley.Structural.Units.Quantity GetColV3(Int32 Row)
        {
            return this[Row].ColV3;
        }
        private void SetColV3(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].ColV3 = Value;
        }

        private Bentley.Structural.Units.Quantity GetColM22(Int32 Row)
        {
            return this[Row].ColM22;
        }
        private void SetColM22(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].ColM22 = Value;
        }

        private Bentley.Structural.Units.Quantity GetColM33(Int32 Row)
        {
            return this[Row].ColM33;
        }
        private void SetColM33(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].ColM33 = Value;
        }

        /// <summary>
        /// LoadType is a raw int, and any value can be stored. It is turned into labels only in the
        /// report indexer.
        /// </summary>
        private Int32 GetLoadType(Int32 Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(Int32 Row, Int32 Value)
        {
            this[Row].LoadType = Value;
        }

        /// <summary>
        /// Name comes first here but second in ReadFromRepository, so the argument order differs
        /// between saving and reading.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            // Use a transporter to save the data
            SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record> lTransporter = new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this);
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
            SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record> transporter = new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this);
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Create the descriptor
        /// </summary>
        /// <param name="Descriptor"></param>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // The stored names keep the record property names ColM22 and ColM33, even though
            // reports label those columns M2 and M3. LoadType is stored as Int, not as text.
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColV3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM22", DataValueType.Quantity);
            Descriptor.AddColumn("ColM33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// Copy all the data from this array to the target array.
        /// </summary>
        /// <param name="target">The target into which this data should be copied.</param>
        public void CopyDataTo(LoadsAxV2V3M2M3 target)
        {
            // Clearing first makes the target hold exactly the source rows, in source order; an
            // empty source leaves it empty.
            target.Clear();
            // Every field, LoadType included, is carried over for each row. Each row created by
            // Append is filled through the index it returns.
            foreach (ILoadsAxV2V3M2M3Record lRecord in this)
            {
                int lRow = target.Append();
                target[lRow].Description = lRecord.Description;
                target[lRow].ColAxial = lRecord.ColAxial;
                target[lRow].ColV2 = lRecord.ColV2;
                target[lRow].ColV3 = lRecord.ColV3;
                target[lRow].ColM22 = lRecord.ColM22;
                target[lRow].ColM33 = lRecord.ColM33;
                target[lRow].LoadType = lRecord.LoadType;
            }
        }

        #endregion Constructors and destructors

        /// <summary>
        /// Backing field for the Description column. It is null until first read, and the column
        /// object is cached after that, as it is for every column below.
        /// </summary>
        private IStringColumn mDescription;
        [Descriptor()]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                {
                    mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
                }
                return mDescription;
            }
        }
        private IQuantityColumn mColAxial;
        [Descriptor()]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                {
                    mColAxial = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetColAxial), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetColAxial));
                }
                return mColAxial;
            }
        }
        private IQuantityColumn mColV2;
        [Descriptor()]
        public IQuantityColumn ColV2
        {
            get
            {
                if (mColV2 == null)
                {
                    mColV2 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetColV2), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetColV2));
                }
                return mColV2;
            }
        }
        private IQuantityColumn mColV3;
        [Descriptor()]
        public IQuantityColumn ColV3
        {
            get
            {
                if (mColV3 == null)
                {
                    mColV3 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetColV3), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetColV3));
                }
                return mColV3;
            }
        }
        private IQuantityColumn mColM22;
        [Descriptor()]
        public IQuantityColumn ColM22
        {
            get
            {
                if (mColM22 == null)
                {
                    mColM22 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetColM22), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetColM22));
                }
                return mColM22;
            }
        }
        private IQuantityColumn mColM33;
        [Descriptor()]
        public IQuantityColumn ColM33
        {
            get
            {
                if (mColM33 == null)
                {
                    mColM33 = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetColM33), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetColM33));
                }
                return mColM33;
            }
        }

        private IIntColumn mLoadType;
        [Descriptor()]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                {
                    // Built the same way as the quantity columns, but as a CIntColumn over
                    // GetLoadType and SetLoadType.
                    mLoadType = new CIntColumn(new DGetCellValue<Int32>(GetLoadType), new DSetCellValue<Int32>(SetLoadType));
                }
                return mLoadType;
            }
        }
        #region Properties
        /// <summary>
        /// Must equal the number of non-null cases in the switch below, which is seven, covering
        /// indices 0 to 6.
        /// </summary>
        int IDataTable.ColumnCount => 7;
        int IDataTable.RowCount => this.Count;
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {   
            get
            {
                switch (Index)
                {
                    case 0:
                        // Description is paired with Load here. The five force columns share the
                        // Column label, and ColM22 and ColM33 are shown as M2 and M3.
                        return new DataColumm<IStringColumn>("Description", "Load",EColumnDataType.String,Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity,ColAxial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity,ColV2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("V3", "Column", EColumnDataType.Quantity,ColV3);
                    case 4:
                        return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity,ColM22);
                    case 5:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity,ColM33);
                    case 6:
                        // A new label array is built from the two localised strings on each call.
                        // Convert receives the LoadType column, the current row count and this
                        // array, and the string array it returns becomes the report column in
                        // place of the raw integers.
                        string[] lLoadsTypeRange = { CSAStrings.DROPDOWN_DEP_00000001, CSAStrings.DROPDOWN_DEP_00000002 };
                        return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, this.Count, lLoadsTypeRange));
                    // Any index outside 0 to 6 yields null, not an exception.
                    default:
                        return null;
                }
            }
        }
        #endregion Properties
    }

    /// <summary>
    /// A serializable value holder for one row. The table, its columns and its transporter use it
    /// through ILoadsAxV2V3M2M3Record.
    /// </summary>
    [Serializable]
    public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
    {
        /// <summary>
        /// Optional description of the load.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Column axial load.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColAxial { get; set; }

        /// <summary>
        /// Column shear load V2.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColV2 { get; set; }

        /// <summary>
        /// Column shear load V3.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColV3 { get; set; }

        /// <summary>
        /// Column moment M2.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColM22 { get; set; }

        /// <summary>
        /// Column moment M3.
        /// </summary>
        public Bentley.Structural.Units.Quantity ColM33 { get; set; }

        /// <summary>
        /// Load type.
        /// </summary>
        public int LoadType { get; set; }

        /// <summary>
        /// Forces start at zero newtons and moments at zero newton metres. Description stays null
        /// and LoadType stays 0, the int default.
        /// </summary>
        public LoadsAxV2V3M2M3Record()
        {
            ColAxial = QuantityExtensions.FromDataType(0, DataType.d_N);
            ColV2 = QuantityExtensions.FromDataType(0, DataType.d_N); 
            ColV3 = QuantityExtensions.FromDataType(0, DataType.d_N);
            ColM22 = QuantityExtensions.FromDataType(0, DataType.d_N_m);
            ColM33 = QuantityExtensions.FromDataType(0, DataType.d_N_m);
        }
    }
}
