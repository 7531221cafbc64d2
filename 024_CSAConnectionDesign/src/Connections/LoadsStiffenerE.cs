/*
 * Keeps a table of load rows, each LoadsStiffenerERecord holding a description, seven force or
 * moment quantities and an integer load type. In reports these values are grouped under right
 * beam, left beam and column headings. Each public column property wraps a private getter and
 * setter pair, which read and write the record at a given row through the base indexer.
 * CreateDescriptor declares the nine stored columns for the repository transporter used by
 * SaveToRepository and ReadFromRepository. The IDataTable members present the same nine values to
 * reports.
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
    public class LoadsStiffenerE : SpreadSheetData<ILoadsStiffenerERecord>,
    ILoadsStiffenerE, IDataTable
    {
        public LoadsStiffenerE(string Name) : base(Name)
        {
        }
        /// <summary>
        /// Returns a record whose property initializers set all seven quantities to zero with force
        /// or force-length dimension. Description stays null and LoadType is 0.
        /// </summary>
        protected override ILoadsStiffenerERecord CreateRecord()
        {
            return new LoadsStiffenerERecord();
        }

        /// <summary>
        /// Each private accessor reads or writes one field of the record at the given row through
        /// the base indexer, with no range check of its own. They exist to be handed as delegates
        /// to the column wrappers below.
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
        /// <summary>
        /// V2 belongs with Axial and M33 as the group that reports label Right beam.
        /// </summary>
        private Quantity GetV2(int Row)
        {
            return base[Row].V2;
        }
        private void SetV2(int Row, Quantity Value)
        {
            base[Row].V2 = Value;
        }
        private Quantity GetM33(int Row)
        {
            return base[Row].M33;
        }
        private void SetM33(int Row, Quantity Value)
        {
            base[Row].M33 = Value;
        }
        /// <summary>
        /// The left beam has only axial and moment values and no shear, unlike the right-beam
        /// group, which also carries V2.
        /// </summary>
        private Quantity GetLeftBeamAxial(int Row)
        {
            return base[Row].LeftBeamAxial;
        }
        private void SetLeftBeamAxial(int Row, Quantity Value)
        {
            base[Row].LeftBeamAxial = Value;
        }
        private Quantity GetLeftBeamM3(int Row)
        {
            return base[Row].LeftBeamM3;
        }
        private void SetLeftBeamM3(int Row, Quantity Value)
        {
            base[Row].LeftBeamM3 = Value;
        }
        /// <summary>
        /// The column carries axial and V2 values only, with no moment.
        /// </summary>
        private Quantity GetColAxial(int Row)
        {
            return base[Row].ColAxial;
        }
        private void SetColAxial(int Row, Quantity Value)
        {
            base[Row].ColAxial = Value;
        }
        private Quantity GetColV2(int Row)
        {
            return base[Row].ColV2;
        }
        private void SetColV2(int Row, Quantity Value)
        {
            base[Row].ColV2 = Value;
        }
        /// <summary>
        /// LoadType is stored as a plain int. Nothing here limits it to the two values that the
        /// report labels describe.
        /// </summary>
        private int GetLoadType(int Row)
        {
            return base[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            base[Row].LoadType = Value;
        }

        /// <summary>
        /// A new transporter is created per call. The argument order is Name then Data here, but
        /// Data then Name in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this);
            transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            var transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this);
            transporter.ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Declares nine stored columns in the same order as the record properties and the
        /// CopyDataTo assignments. The names match the property names exactly, including M33
        /// alongside LeftBeamM3.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", General.DataRepository.DataValueType.String);
            Descriptor.AddColumn("Axial", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("V2", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("M33", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", General.DataRepository.DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", General.DataRepository.DataValueType.Int);
        }
        /// <summary>
        /// The target is cleared and all nine fields are copied for each row.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerE target)
        {
            target.Clear();
            foreach (ILoadsStiffenerERecord rec in this)
            {
                // Append returns the new row's index, and the nine assignments fill that row. Keep
                // them in step with the record's properties, or a field added later would stay at
                // its default in the copy.
                var row = target.Append();
                target[row].Description = rec.Description;
                target[row].Axial = rec.Axial;
                target[row].V2 = rec.V2;
                target[row].M33 = rec.M33;
                target[row].LeftBeamAxial = rec.LeftBeamAxial;
                target[row].LeftBeamM3 = rec.LeftBeamM3;
                target[row].ColAxial = rec.ColAxial;
                target[row].ColV2 = rec.ColV2;
                target[row].LoadType = rec.LoadType;
            }
        }

        #region "ILoadsStiffenerE"

        #region "Columns"
        /// <summary>
        /// Cached wrapper created on first access. It stores only the accessor delegates, never row
        /// values.
        /// </summary>
        private IStringColumn mDescription;
        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                // Lazy creation returns the same column object on every call. Because it reads
                // through the accessors, it always reflects the current rows.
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
        private IQuantityColumn mV2;
        [DescriptorAttribute]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(this.GetV2,
                        this.SetV2);
                return mV2;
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
        private IQuantityColumn mLeftBeamAxial;
        [DescriptorAttribute]
        public IQuantityColumn LeftBeamAxial
        {
            get
            {
                if (mLeftBeamAxial == null)
                    mLeftBeamAxial = new CQuantityColumn(this.GetLeftBeamAxial,
                        this.SetLeftBeamAxial);
                return mLeftBeamAxial;
            }
        }
        private IQuantityColumn mLeftBeamM3;
        [DescriptorAttribute]
        public IQuantityColumn LeftBeamM3
        {
            get
            {
                if (mLeftBeamM3 == null)
                    mLeftBeamM3 = new CQuantityColumn(this.GetLeftBeamM3,
                        this.SetLeftBeamM3);
                return mLeftBeamM3;
            }
        }
        private IQuantityColumn mColAxial;
        [DescriptorAttribute]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                    mColAxial = new CQuantityColumn(this.GetColAxial,
                        this.SetColAxial);
                return mColAxial;
            }
        }
        private IQuantityColumn mColV2;
        [DescriptorAttribute]
        public IQuantityColumn ColV2
        {
            get
            {
                if (mColV2 == null)
                    mColV2 = new CQuantityColumn(this.GetColV2,
                        this.SetColV2);
                return mColV2;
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
        /// Must equal the number of indexer cases, 0 to 8, since callers presumably iterate up to
        /// this count.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get => 9;
        }
        int IDataTable.RowCount
        {
            get => this.Count;
        }
        /// <summary>
        /// Builds a fresh DataColumm on each call from a header, a group label, a data type and the
        /// live column. Any index outside 0 to 8 returns null.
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
                    // The unprefixed Axial, V2 and M33 record values are labelled Right beam in
                    // reports.
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial",
                            "Right beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Right beam",
                            EColumnDataType.Quantity, V2);
                    case 3:
                        // The header M3 is used for the M33 data, and the same header is used for
                        // LeftBeamM3 in case 5.
                        return new DataColumm<IQuantityColumn>("M3", "Right beam",
                            EColumnDataType.Quantity, M33);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial",
                            "Left beam", EColumnDataType.Quantity, LeftBeamAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("M3", "Left beam",
                            EColumnDataType.Quantity, LeftBeamM3);
                    case 6:
                        return new DataColumm<IQuantityColumn>("Axial",
                            "Column", EColumnDataType.Quantity, ColAxial);
                    case 7:
                        return new DataColumm<IQuantityColumn>("V2", "Column",
                            EColumnDataType.Quantity, ColV2);
                    // The load type column is converted to text. The int column, the current row
                    // count and two localized labels are passed to
                    // ConverEnumColumnToArrayString.Convert, and the returned string array becomes
                    // the column data at the time of this call.
                    case 8:
                        var loadTypes = new string[] { global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000001,
            global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000002 };
                        return new DataColumm<string[]>("Load type",
                            "", EColumnDataType.String,
                        ConverEnumColumnToArrayString.Convert
                        (LoadType, Count, loadTypes));
                    // Out-of-range indexes return null rather than throwing, so callers must check
                    // the result.
                    default:
                        return null;
                }
            }
        }
        #endregion
    }

	/// <summary>
	/// Serializable row whose quantity defaults come from property initializers, which run before
	/// the empty constructor body.
	/// </summary>
	[System.Serializable]
    public class LoadsStiffenerERecord : ILoadsStiffenerERecord
	{
        public string Description { get; set; }
        /// <summary>
        /// Axial and shear values start as zero forces, and the two moments start as zero
        /// force-length quantities. Changing a dimension here changes what a new row holds before
        /// it is edited.
        /// </summary>
        public Quantity Axial { get; set; } = 0.0.FromDataType(DataType.FORCE);
        public Quantity V2 { get; set; } = 0.0.FromDataType(DataType.FORCE);
        public Quantity M33 { get; set; } = 0.0.FromDataType(DataType.FORCE_LENGTH);
        public Quantity LeftBeamAxial { get; set; } = 0.0.FromDataType(DataType.FORCE);
        public Quantity LeftBeamM3 { get; set; } = 0.0.FromDataType(DataType.FORCE_LENGTH);
        public Quantity ColAxial { get; set; } = 0.0.FromDataType(DataType.FORCE);
        public Quantity ColV2 { get; set; } = 0.0.FromDataType(DataType.FORCE);
        public int LoadType { get; set; }

        #region "Constructor"
        ///<summary>
        ///Constructor with column type values.
        ///This constructor is used when a new row is added from a user interface.
        ///</summary>
        public LoadsStiffenerERecord()
		{
		}
        #endregion

    }
}
