/*
 * Stores the axial force and M33 moment of one beam for each load case as a table of records.
 * Column properties wrap private row accessors, so edits made through a column land directly on
 * the record in that row. The same records are written and read by the repository transporter,
 * declared by the static descriptor, and offered by index to report code through IDataTable. The
 * three columns keep the same order in all of these places.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table with one row per load case holding axial force and M33 moment for one beam.
    /// </summary>
    public class LoadsM3Ax
                    : SpreadSheetData<ILoadsM3AxRecord>, ILoadsM3Ax, IDataTable
    {
        /// <summary>
        /// Null until the matching property is first read; after that the same wrapper is returned.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;

        /// <summary>
        /// The name goes to the base table; rows come later from Append, CopyDataTo or a repository
        /// read.
        /// </summary>
        public LoadsM3Ax(string Name) : base(Name) { }

        /// <summary>
        /// Supplies new rows to the base table. The record constructor gives each one zero axial
        /// force and zero moment, both with their unit types set.
        /// </summary>
        protected override ILoadsM3AxRecord CreateRecord()
        { return new LoadsM3AxRecord(); }

        #region CDataTable<ILoadsM3AxRecord>

        /// <summary>
        /// Each call goes through this[Row], so the column wrappers read and write the live
        /// records, not copies taken when a wrapper was built.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Builds one transporter per call with no shared state. The name comes first here but
        /// second in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Column names match the record property names. A new record field needs a line here, in
        /// CopyDataTo and in the report indexer to stay consistent.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
        }

        #region ILoadsM3Ax Members

        [Descriptor]
        public IStringColumn Description
        {
            // Created once on first access; later calls return the cached wrapper.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsM3Ax target)
        {
            // Clearing before the loop makes the target's row count equal this table's, so two
            // source rows copied into a four-row target leave two rows.
            target.Clear();

            foreach (ILoadsM3AxRecord record in this)
            {
                // Append returns the new row's index, which the next three assignments fill.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].M33 = record.M33;
            }
        }

        int IDataTable.ColumnCount
        {
            // Must equal the number of indexer cases below, which covers indices 0 to 2.
            get { return 3; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Both quantities are grouped under "Beam", and index 2 shows M33 with the header
                // "M3". Any index outside 0 to 2 returns null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, M33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsM3AxRecord : ILoadsM3AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M33 { get; set; }

        /// <summary>
        /// Description stays null until it is set.
        /// </summary>
        public LoadsM3AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
