/*
 * Holds a bolt group's load cases as rows of BoltGroupLoadRecord and exposes each field as a
 * column object that reads and writes those rows through index-based getter and setter pairs. The
 * same six fields are listed in four places that must agree: CreateDescriptor, the lazily built
 * column properties, CopyDataTo and the IDataTable indexer that gives report headers. Saving and
 * reading both go through a SpreadSheetTableDataTransporter built around this table.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a bolt group, one row per load case: eccentricities and forces.
    /// </summary>
    public class BoltGroupLoad
                    : SpreadSheetData<IBoltGroupLoadRecord>, IBoltGroupLoad, IDataTable
    {
        /// <summary>
        /// Column wrappers are created on first access and then reused; each holds only delegates
        /// back to this table, never values of its own.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mEccentricityX;
        private IQuantityColumn mEccentricityZ;
        private IQuantityColumn mVv;
        private IQuantityColumn mVh;
        private IQuantityColumn mF;

        public BoltGroupLoad(string Name) : base(Name) { }

        /// <summary>
        /// Supplies the record type for new rows, so each one starts with zeroed length and force
        /// quantities and a null Description.
        /// </summary>
        protected override IBoltGroupLoadRecord CreateRecord()
        { return new BoltGroupLoadRecord(); }

        #region CDataTable<IBoltGroupLoadRecord>

        /// <summary>
        /// Each pair looks up this[Row] at call time, so a column always works on the rows the
        /// table holds now, including rows appended after the column was built.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetEccentricityX(int Row) { return this[Row].EccentricityX; }
        private void SetEccentricityX(int Row, Quantity Value) { this[Row].EccentricityX = Value; }

        private Quantity GetEccentricityZ(int Row) { return this[Row].EccentricityZ; }
        private void SetEccentricityZ(int Row, Quantity Value) { this[Row].EccentricityZ = Value; }

        private Quantity GetVv(int Row) { return this[Row].Vv; }
        private void SetVv(int Row, Quantity Value) { this[Row].Vv = Value; }

        private Quantity GetVh(int Row) { return this[Row].Vh; }
        private void SetVh(int Row, Quantity Value) { this[Row].Vh = Value; }

        private Quantity GetF(int Row) { return this[Row].F; }
        private void SetF(int Row, Quantity Value) { this[Row].F = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// SaveToRepository takes the name first and ReadFromRepository takes the data first; both
        /// build a fresh transporter over this table and use Name as the table key, so reading back
        /// needs the same name that saving used.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares the stored columns by name and value type; adding a field means updating this
        /// list together with the record, the column properties, CopyDataTo and the IDataTable
        /// indexer and count.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("EccentricityX", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityZ", DataValueType.Quantity);
            Descriptor.AddColumn("Vv", DataValueType.Quantity);
            Descriptor.AddColumn("Vh", DataValueType.Quantity);
            Descriptor.AddColumn("F", DataValueType.Quantity);
        }

        #region IBoltGroupLoad Members

        [Descriptor]
        public IStringColumn Description
        {
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn EccentricityX
        {
            get { if (mEccentricityX == null) mEccentricityX = new CQuantityColumn(GetEccentricityX, SetEccentricityX); return mEccentricityX; }
        }

        [Descriptor]
        public IQuantityColumn EccentricityZ
        {
            get { if (mEccentricityZ == null) mEccentricityZ = new CQuantityColumn(GetEccentricityZ, SetEccentricityZ); return mEccentricityZ; }
        }

        [Descriptor]
        public IQuantityColumn Vv
        {
            get { if (mVv == null) mVv = new CQuantityColumn(GetVv, SetVv); return mVv; }
        }

        [Descriptor]
        public IQuantityColumn Vh
        {
            get { if (mVh == null) mVh = new CQuantityColumn(GetVh, SetVh); return mVh; }
        }

        [Descriptor]
        public IQuantityColumn F
        {
            get { if (mF == null) mF = new CQuantityColumn(GetF, SetF); return mF; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows; an empty table empties the
        /// target.
        /// </summary>
        public void CopyDataTo(BoltGroupLoad target)
        {
            // Clearing first makes this a replace, not a merge; passing this table as its own
            // target leaves it empty, because the loop then enumerates no rows.
            target.Clear();

            foreach (IBoltGroupLoadRecord record in this)
            {
                // Append returns the new row's index, and the fields are then set one by one, so a
                // field added to the record but not here keeps its constructor default in the
                // copy.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].EccentricityX = record.EccentricityX;
                target[i].EccentricityZ = record.EccentricityZ;
                target[i].Vv = record.Vv;
                target[i].Vh = record.Vh;
                target[i].F = record.F;
            }
        }

        /// <summary>
        /// Fixed at 6 to match the indexer's cases 0 to 5; the two must change together or callers
        /// asking for the last column get null.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 6; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Index follows CreateDescriptor's order: cases 1 and 2 show EccentricityX and
                // EccentricityZ as In-plane and Out-of-plane under an Eccentricity group, cases 3
                // to 5 show the forces under Load, and any other index, negative ones included,
                // gives null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("In-plane", "Eccentricity", EColumnDataType.Quantity, EccentricityX);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Out-of-plane", "Eccentricity", EColumnDataType.Quantity, EccentricityZ);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Vv", "Load", EColumnDataType.Quantity, Vv);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Vh", "Load", EColumnDataType.Quantity, Vh);
                    case 5:
                        return new DataColumm<IQuantityColumn>("F", "Load", EColumnDataType.Quantity, F);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class BoltGroupLoadRecord : IBoltGroupLoadRecord
    {
        public string Description { get; set; }

        public Quantity EccentricityX { get; set; }

        public Quantity EccentricityZ { get; set; }

        public Quantity Vv { get; set; }

        public Quantity Vh { get; set; }

        public Quantity F { get; set; }

        /// <summary>
        /// Description is not set here and so starts null, and CopyDataTo passes that null on
        /// unchanged.
        /// </summary>
        public BoltGroupLoadRecord()
        {
            // Quantities start at zero with their unit types set.
            EccentricityX = 0.0.FromDataType(DataType.Length);
            EccentricityZ = 0.0.FromDataType(DataType.Length);
            Vv = 0.0.FromDataType(DataType.Force);
            Vh = 0.0.FromDataType(DataType.Force);
            F = 0.0.FromDataType(DataType.Force);
        }
    }
}
