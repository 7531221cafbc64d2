/*
 * Stores a table of column axial load cases in the class LoadsCAx, each row carrying a
 * description, one axial force and an integer load type. Private accessors back lazily created
 * column objects. The transporter-based repository methods and CreateDescriptor handle storage of
 * the three columns, and CopyDataTo clones rows. The IDataTable members present the columns for
 * reports, with the load type shown through localised labels.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Built the same way as LoadsAxV2V3M2M3, but apart from Description and LoadType it keeps only
    /// Axial.
    /// </summary>
    public class LoadsCAx : SpreadSheetData<ILoadsCAxRecord>, ILoadsCAx, IDataTable
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadsCAx" /> class.
        /// </summary>
        /// <param name="Name">The unique name of the element.</param>
        public LoadsCAx(string Name) : base(Name) { }

        protected override ILoadsCAxRecord CreateRecord()
        {
            return new LoadsCAxRecord();
        }

        /// <summary>
        /// Row goes straight to the base indexer without a range check. The column objects below
        /// call these accessors for each cell they read or write.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        private Bentley.Structural.Units.Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(int Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Axial = Value;
        }

        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }

        /// <summary>
        /// Name comes first here but second in ReadFromRepository, so take care with the argument
        /// order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            // Use a transporter to save the data
            SpreadSheetTableDataTransporter<ILoadsCAxRecord> lTransporter = new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this);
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
            SpreadSheetTableDataTransporter<ILoadsCAxRecord> transporter = new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Create the descriptor
        /// </summary>
        /// <param name="Descriptor"></param>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // The three stored names match the record properties and follow the same order as
            // CopyDataTo and the report indexer.
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// Copy all the data from this array to the target array.
        /// </summary>
        /// <param name="target">The target into which this data should be copied.</param>
        public void CopyDataTo(LoadsCAx target)
        {
            // Clearing first leaves the target with exactly this table's rows in the same order,
            // and an empty source leaves the target empty.
            target.Clear();
            foreach (ILoadsCAxRecord lRecord in this)
            {
                int lRow = target.Append();
                target[lRow].Description = lRecord.Description;
                target[lRow].Axial = lRecord.Axial;
                target[lRow].LoadType = lRecord.LoadType;
            }
        }

        #endregion Constructors and destructors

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
        private IQuantityColumn mAxial;
        [Descriptor()]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                {
                    mAxial = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetAxial), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetAxial));
                }
                return mAxial;
            }
        }

        /// <summary>
        /// Integer column cached after its first read, built over GetLoadType and SetLoadType.
        /// </summary>
        private IIntColumn mLoadType;
        [Descriptor()]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                {
                    mLoadType = new CIntColumn(new DGetCellValue<int>(GetLoadType), new DSetCellValue<int>(SetLoadType));
                }
                return mLoadType;
            }
        }
        #region Properties
        /// <summary>
        /// Must equal the three cases, 0 to 2, in the indexer switch.
        /// </summary>
        int IDataTable.ColumnCount => 3;
        int IDataTable.RowCount => this.Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {   
            get
            {
                switch (Index)
                    {
                        case 0:
                            return new DataColumm<IStringColumn>("Description", "Load",EColumnDataType.String,Description);                
                        case 1:
                            return new DataColumm<IQuantityColumn>("Axial", "Column",EColumnDataType.Quantity,Axial);
                        case 2:
                            // This label array pairs DROPDOWN_DEP_00000001 with
                            // DROPDOWN_DEP_00000003, while LoadsAxV2V3M2M3 uses
                            // DROPDOWN_DEP_00000002 as its second entry. The two tables therefore
                            // do not share the same second label.
                            string[] lLoadsTypeRange = { CSAStrings.DROPDOWN_DEP_00000001, CSAStrings.DROPDOWN_DEP_00000003 };
                            return new DataColumm<string[]>("Load type", "",EColumnDataType.String,ConverEnumColumnToArrayString.Convert(LoadType, this.Count, lLoadsTypeRange));
                        // Any other index yields null.
                        default:
                            return null;
                    }
            }
        }
        #endregion Properties
    }

    [System.Serializable]
    public class LoadsCAxRecord : ILoadsCAxRecord
    {
        /// <summary>
        /// Optional description of the load.
        /// </summary>
        public string Description { get; set; }
  
        /// <summary>
        /// Column axial load.
        /// </summary>
        public Bentley.Structural.Units.Quantity Axial { get; set; }
        
        /// <summary>
        /// Load type.
        /// </summary>
        public int LoadType { get; set; }

        /// <summary>
        /// Only Axial is set, to zero newtons. Description stays null and LoadType stays 0.
        /// </summary>
        public LoadsCAxRecord()
        {
            Axial = QuantityExtensions.FromDataType(0, DataType.d_N);
        }
    }
}
