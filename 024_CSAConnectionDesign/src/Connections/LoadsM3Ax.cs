/*
 * Keeps a table of load rows, each holding a description, an axial force, a moment and an integer
 * load type, stored as LoadsM3AxRecord objects in the SpreadSheetData base. Each public column
 * property wraps a pair of private row getter and setter methods, so reading or writing
 * column[row] acts directly on the record at that row rather than on a separate copy. Rows are
 * written to and read from a data repository through a SpreadSheetTableDataTransporter, whose
 * stored layout CreateDescriptor declares. The IDataTable members expose the same rows to reports
 * as four display columns.
 */
using System.Linq;
using System.Text;

using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class LoadsM3Ax : SpreadSheetData<ILoadsM3AxRecord>,
    ILoadsM3Ax, IDataTable
    {
        public LoadsM3Ax(string Name) : base(Name)
        {
        }
        /// <summary>
        /// Returns a record whose constructor sets Axial and M33 to zero quantities, so a new row
        /// starts with a null Description and a LoadType of 0.
        /// </summary>
        protected override ILoadsM3AxRecord CreateRecord()
        {
            return new LoadsM3AxRecord();
        }

        /// <summary>
        /// These private accessors take a row index and go through the base indexer, with no range
        /// check of their own. They are passed as delegates to the column objects below, which is
        /// how a column edit reaches the stored record.
        /// </summary>
        private string GetDescription(int Row)
        {
            return base[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            base[Row].Description = Value;
        }
        private Quantity GetAxial(int Row)
        {
            return base[Row].Axial;
        }
        private void SetAxial(int Row, Quantity Value)
        {
            base[Row].Axial = Value;
        }
        private Quantity GetM33(int Row)
        {
            return base[Row].M33;
        }
        private void SetM33(int Row, Quantity Value)
        {
            base[Row].M33 = Value;
        }
        private int GetLoadType(int Row)
        {
            return base[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            base[Row].LoadType = Value;
        }

        /// <summary>
        /// A new transporter is built on each call. Here the argument order is Name then Data, but
        /// ReadFromRepository takes Data then Name.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var transporter = new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this);
            transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            var transporter = new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Declares the stored columns in the order Description, Axial, M33, LoadType, using names
        /// identical to the record's property names. It is static, so the layout can be described
        /// without a table instance.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", General.DataRepository.DataValueType.String);
            Descriptor.AddColumn("Axial", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("M33", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", General.DataRepository.DataValueType.Int);
        }
        /// <summary>
        /// The target is replaced row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsM3Ax target)
        {
            target.Clear();
            foreach (ILoadsM3AxRecord rec in this)
            {
                // Append returns the index of the new row, and that index is then used to fill the
                // row field by field from the source record.
                var row = target.Append();
                target[row].Description = rec.Description;
                target[row].Axial = rec.Axial;
                target[row].M33 = rec.M33;
                target[row].LoadType = rec.LoadType;
            }
        }

        #region "ILoadsM3Ax"

        #region "Columns"
        /// <summary>
        /// Cached column wrapper. It holds no values of its own, only the row accessor delegates.
        /// </summary>
        private IStringColumn mDescription;
        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                // Creating the column lazily means every call returns the same object, and because
                // it reads through the accessors it reflects later changes to the rows.
                if (mDescription == null)
                    mDescription = new CStringColumn(this.GetDescription,
                        this.SetDescription);
                return mDescription;
            }
        }
        private IQuantityColumn mAxial;
        [DescriptorAttribute]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(this.GetAxial,
                        this.SetAxial);
                return mAxial;
            }
        }
        private IQuantityColumn mM33;
        [DescriptorAttribute]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                    mM33 = new CQuantityColumn(this.GetM33,
                        this.SetM33);
                return mM33;
            }
        }
        private IIntColumn mLoadType;
        [DescriptorAttribute]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                    mLoadType = new CIntColumn(this.GetLoadType,
                        this.SetLoadType);
                return mLoadType;
            }
        }
        #endregion

        #endregion

        #region "IDataTable"
        /// <summary>
        /// Hard-coded to match the four cases of the indexer below, so adding a column means
        /// changing both.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get => 4;
        }
        int IDataTable.RowCount
        {
            get => this.Count;
        }
        /// <summary>
        /// Builds a new DataColumm on every call, pairing a header and a group label with a live
        /// column. Any index other than 0 to 3 returns null.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load",
                            EColumnDataType.String, Description);
                        
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial",
                            "Beam", EColumnDataType.Quantity, Axial);
                        
                    // The header reads M3 while the data comes from the M33 column.
                    case 2:
                        return new DataColumm<IQuantityColumn>("M3", "Beam",
                            EColumnDataType.Quantity, M33);

                    // The load type is shown as text. The int column, the current row count and
                    // two localized labels are passed to ConverEnumColumnToArrayString.Convert,
                    // and the string array it returns becomes the column data. That array is
                    // produced at the time of this call.
                    case 3:
                        var loadTypes = new string[] { global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000001,
            global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000002 };
                        return new DataColumm<string[]>("Load type", "",
                            EColumnDataType.String,
                        ConverEnumColumnToArrayString.Convert
                        (LoadType, Count, loadTypes));
                    
                    default:
                        return null;
                }
            }
        }
        #endregion
    }

	/// <summary>
	/// Plain serializable row holding four values. LoadType is a bare int that reports display
	/// through the two dropdown labels.
	/// </summary>
	[System.Serializable]
    public class LoadsM3AxRecord : ILoadsM3AxRecord
	{
        public string Description { get; set; } 
        public Bentley.Structural.Units.Quantity Axial { get; set; } 
        public Bentley.Structural.Units.Quantity M33 { get; set; }
        public int LoadType { get; set; }

        #region "Constructor"
        ///<summary>
        ///Constructor with column type values.
        ///This constructor is used when a new row is added from a user interface.
        ///</summary>
        public LoadsM3AxRecord()
		{
            // Axial is created as a force and M33 as a force times a length, so a new row holds
            // zero quantities of those kinds instead of null ones.
            Axial = 0.0.FromDataType(DataType.FORCE);
            M33 = 0.0.FromDataType(DataType.FORCE_LENGTH);
        }
        #endregion

    }
}
