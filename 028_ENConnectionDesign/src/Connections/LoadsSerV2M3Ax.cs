/*
 * Stores the axial force, V2 shear, M33 moment and an integer load type for each load case as a
 * table of records. Each public column property wraps private per-row accessors, so a value set
 * through a column is written to the record in that row. The descriptor and CopyDataTo handle all
 * five fields. The IDataTable view for reports returns the first four grouped under "Beam". The
 * repository transporter is created fresh for every save and load.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a beam splice, one row per load case: axial force, V2 shear and M33 moment, with the load type of each row.
    /// </summary>
    public class LoadsSerV2M3Ax
                    : SpreadSheetData<ILoadsSerV2M3AxRecord>, ILoadsSerV2M3Ax, IDataTable
    {
        /// <summary>
        /// Null until the matching property builds the wrapper on first access; the wrapper is
        /// reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        /// <summary>
        /// Integer column, wrapped by a CIntColumn instead of a quantity column.
        /// </summary>
        private IIntColumn mLoadType;

        public LoadsSerV2M3Ax(string Name) : base(Name) { }

        /// <summary>
        /// Each new record holds zero axial force, shear and moment with unit types set, LoadType 0
        /// and a null Description.
        /// </summary>
        protected override ILoadsSerV2M3AxRecord CreateRecord()
        { return new LoadsSerV2M3AxRecord(); }

        #region CDataTable<ILoadsSerV2M3AxRecord>

        /// <summary>
        /// Every accessor reads this[Row] at call time, so the column wrappers always act on the
        /// current records.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        /// <summary>
        /// LoadType is stored as given; nothing here checks its value.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// A new transporter per call. SaveToRepository takes the name first, while
        /// ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsSerV2M3AxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsSerV2M3AxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares five columns named after the record properties, LoadType as Int. Adding a field
        /// means updating this list, CopyDataTo and the report indexer together.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        #region ILoadsSerV2M3Ax Members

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
        public IQuantityColumn V2
        {
            get { if (mV2 == null) mV2 = new CQuantityColumn(GetV2, SetV2); return mV2; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }

        [Descriptor]
        public IIntColumn LoadType
        {
            // Created on first access and cached in mLoadType.
            get { if (mLoadType == null) mLoadType = new CIntColumn(GetLoadType, SetLoadType); return mLoadType; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsSerV2M3Ax target)
        {
            // Clearing first means the target keeps none of its old rows. Copying two rows into a
            // six-row target leaves two.
            target.Clear();

            foreach (ILoadsSerV2M3AxRecord record in this)
            {
                // Append returns the new row's index, which the following assignments fill.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].M33 = record.M33;
                target[i].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// The integer LoadType column is stored but not shown in the report table.
        /// </summary>
        int IDataTable.ColumnCount
        {
            // Equals the four indexer cases, indices 0 to 3. A higher count would reach the
            // default case and hand the report null.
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
                // Index 2 yields V2 and index 3 yields M33 with the header "M3", all grouped under
                // "Beam". Any index outside 0 to 3 returns null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, M33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Serializable, so the fields behind all five auto-properties take part in standard .NET
    /// serialization.
    /// </summary>
    [System.Serializable]
    public class LoadsSerV2M3AxRecord : ILoadsSerV2M3AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        public int LoadType { get; set; }

        public LoadsSerV2M3AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            // V2 is a shear and so is typed as a force; M33 is the only moment.
            V2 = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
