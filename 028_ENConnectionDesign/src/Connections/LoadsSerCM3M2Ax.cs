/*
 * Stores the axial force, the M22 and M33 moments and an integer load type for each load case as a
 * table of records. Public column properties wrap private row accessors, so edits made through a
 * column reach the record in that row directly. All five fields are declared for the repository
 * and copied by CopyDataTo. The IDataTable view used by reports exposes only the first four, with
 * every label grouped under "Column". The repository transporter saves and loads the records under
 * a name supplied by the caller.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column splice, one row per load case: axial force and both moments, with the load type of each row.
    /// </summary>
    public class LoadsSerCM3M2Ax
                    : SpreadSheetData<ILoadsSerCM3M2AxRecord>, ILoadsSerCM3M2Ax, IDataTable
    {
        /// <summary>
        /// Each wrapper is built the first time its property is read and is reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM22;
        private IQuantityColumn mM33;
        /// <summary>
        /// The only integer column; its wrapper is a CIntColumn fed by the int accessors.
        /// </summary>
        private IIntColumn mLoadType;

        public LoadsSerCM3M2Ax(string Name) : base(Name) { }

        /// <summary>
        /// The record constructor sets the three quantities to zero. LoadType starts at 0 and
        /// Description at null.
        /// </summary>
        protected override ILoadsSerCM3M2AxRecord CreateRecord()
        { return new LoadsSerCM3M2AxRecord(); }

        #region CDataTable<ILoadsSerCM3M2AxRecord>

        /// <summary>
        /// Every accessor reads this[Row] at call time, so the wrappers always reflect the record
        /// currently in that row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetM22(int Row) { return this[Row].M22; }
        private void SetM22(int Row, Quantity Value) { this[Row].M22 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        /// <summary>
        /// Plain int values with no range check here; whatever is set is stored and copied
        /// unchanged.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// A new transporter is made per call. SaveToRepository takes the name first, while
        /// ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsSerCM3M2AxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsSerCM3M2AxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares five stored columns, the last one an Int, named after the record properties.
        /// Keep this list, CopyDataTo and the indexer aligned when fields change.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M22", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        #region ILoadsSerCM3M2Ax Members

        [Descriptor]
        public IStringColumn Description
        {
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn M22
        {
            get { if (mM22 == null) mM22 = new CQuantityColumn(GetM22, SetM22); return mM22; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }

        [Descriptor]
        public IIntColumn LoadType
        {
            // Built lazily like the quantity columns, but typed as an int column.
            get { if (mLoadType == null) mLoadType = new CIntColumn(GetLoadType, SetLoadType); return mLoadType; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsSerCM3M2Ax target)
        {
            // Clearing first leaves the target with exactly this table's rows. For example, one
            // source row copied into a three-row target leaves one row, LoadType included.
            target.Clear();

            foreach (ILoadsSerCM3M2AxRecord record in this)
            {
                // Append returns the index of the new row, which the assignments below fill.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].M22 = record.M22;
                target[i].M33 = record.M33;
                target[i].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// The integer LoadType column is stored but not shown in the report table.
        /// </summary>
        int IDataTable.ColumnCount
        {
            // The indexer has four cases, indices 0 to 3. Raising this to 5 without adding a case
            // would hand the report a null column at index 4.
            get { return 4; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Index 2 returns M22 with the header "M2" and index 3 returns M33 with the header
                // "M3", both grouped under "Column". Any other index, including 4, returns null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity, M22);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, M33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Serializable, so the fields behind the auto-properties, LoadType included, take part in
    /// standard .NET serialization.
    /// </summary>
    [System.Serializable]
    public class LoadsSerCM3M2AxRecord : ILoadsSerCM3M2AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M22 { get; set; }

        public Quantity M33 { get; set; }

        public int LoadType { get; set; }

        public LoadsSerCM3M2AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            // Both moments are typed as moments; only Axial is a force.
            M22 = 0.0.FromDataType(DataType.Moment);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
