/*
 * Holds a table of load cases for a connection with a right chord, a left chord and up to six
 * branches. Each row is one record with a description, an axial force, moment and shear for each
 * chord, and an axial force for each of the six branches. Each named column is built lazily over a
 * private getter/setter pair, so edits made through a column land directly on the records the base
 * spreadsheet class stores. The same records are written to and read from a data repository
 * through a table transporter that uses the CreateDescriptor layout. The explicit IDataTable
 * members expose them to reports by mapping indices 0 to 12 to captioned column wrappers.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;

using General.Core;
using General.DataRepository;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Rows are created by the base class through CreateRecord, so every appended row starts as a
    /// LoadsTGBRecord with zeroed quantities.
    /// </summary>
    public class LoadsTGB : SpreadSheetData<ILoadsTGBRecord>, ILoadsTGB, IDataTable
    {
        public LoadsTGB(string Name) : base(Name) { }

        /// <summary>
        /// Called when the base class needs a fresh row; returning the concrete record is what
        /// gives new rows their zero Force and Torque values instead of unset quantities.
        /// </summary>
        protected override ILoadsTGBRecord CreateRecord() { return new LoadsTGBRecord(); }

        #region Data Accessors

        /// <summary>
        /// Each accessor pair below indexes the stored record by row and touches exactly one
        /// property; they are passed as delegates to the column objects, and range checking is left
        /// to the base indexer.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }

        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetRightChordAxial(int Row) { return this[Row].RightChordAxial; }

        private void SetRightChordAxial(int Row, Quantity Value) { this[Row].RightChordAxial = Value; }

        /// <summary>
        /// Moments use the same Quantity type as the forces; the Torque-versus-Force distinction
        /// comes only from the record constructor's initial values, not from these accessors.
        /// </summary>
        private Quantity GetRightChordMoment(int Row) { return this[Row].RightChordMoment; }

        private void SetRightChordMoment(int Row, Quantity Value) { this[Row].RightChordMoment = Value; }

        private Quantity GetRightChordShear(int Row) { return this[Row].RightChordShear; }

        private void SetRightChordShear(int Row, Quantity Value) { this[Row].RightChordShear = Value; }

        private Quantity GetLeftChordAxial(int Row) { return this[Row].LeftChordAxial; }

        private void SetLeftChordAxial(int Row, Quantity Value) { this[Row].LeftChordAxial = Value; }

        private Quantity GetLeftChordMoment(int Row) { return this[Row].LeftChordMoment; }

        private void SetLeftChordMoment(int Row, Quantity Value) { this[Row].LeftChordMoment = Value; }

        private Quantity GetLeftChordShear(int Row) { return this[Row].LeftChordShear; }

        private void SetLeftChordShear(int Row, Quantity Value) { this[Row].LeftChordShear = Value; }

        /// <summary>
        /// Branch accessors run from 1 to 6 and carry only an axial force; this table holds no
        /// branch moment or shear.
        /// </summary>
        private Quantity GetBranch1Axial(int Row) { return this[Row].Branch1Axial; }

        private void SetBranch1Axial(int Row, Quantity Value) { this[Row].Branch1Axial = Value; }

        private Quantity GetBranch2Axial(int Row) { return this[Row].Branch2Axial; }

        private void SetBranch2Axial(int Row, Quantity Value) { this[Row].Branch2Axial = Value; }

        private Quantity GetBranch3Axial(int Row) { return this[Row].Branch3Axial; }

        private void SetBranch3Axial(int Row, Quantity Value) { this[Row].Branch3Axial = Value; }

        private Quantity GetBranch4Axial(int Row) { return this[Row].Branch4Axial; }

        private void SetBranch4Axial(int Row, Quantity Value) { this[Row].Branch4Axial = Value; }

        private Quantity GetBranch5Axial(int Row) { return this[Row].Branch5Axial; }

        private void SetBranch5Axial(int Row, Quantity Value) { this[Row].Branch5Axial = Value; }

        private Quantity GetBranch6Axial(int Row) { return this[Row].Branch6Axial; }

        private void SetBranch6Axial(int Row, Quantity Value) { this[Row].Branch6Axial = Value; }

        #endregion

        #region Data Columns

        /// <summary>
        /// Created on the first read and cached in mDescription, so every later read returns the
        /// same column object bound to this table's rows.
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
        /// <summary>
        /// Stays null until the Description property is first read.
        /// </summary>
        private IStringColumn mDescription = null;

        /// <summary>
        /// Same lazy pattern as Description: one CQuantityColumn per property, bound to its
        /// accessor pair, built once and reused.
        /// </summary>
        [Descriptor]
        public IQuantityColumn RightChordAxial
        {
            get
            {
                if (mRightChordAxial == null)
                    mRightChordAxial = new CQuantityColumn(GetRightChordAxial, SetRightChordAxial);
                return mRightChordAxial;
            }
        }
        private IQuantityColumn mRightChordAxial = null;

        [Descriptor]
        public IQuantityColumn RightChordMoment
        {
            get
            {
                if (mRightChordMoment == null)
                    mRightChordMoment = new CQuantityColumn(GetRightChordMoment, SetRightChordMoment);
                return mRightChordMoment;
            }
        }
        private IQuantityColumn mRightChordMoment = null;

        [Descriptor]
        public IQuantityColumn RightChordShear
        {
            get
            {
                if (mRightChordShear == null)
                    mRightChordShear = new CQuantityColumn(GetRightChordShear, SetRightChordShear);
                return mRightChordShear;
            }
        }
        private IQuantityColumn mRightChordShear = null;

        [Descriptor]
        public IQuantityColumn LeftChordAxial
        {
            get
            {
                if (mLeftChordAxial == null)
                    mLeftChordAxial = new CQuantityColumn(GetLeftChordAxial, SetLeftChordAxial);
                return mLeftChordAxial;
            }
        }
        private IQuantityColumn mLeftChordAxial = null;

        [Descriptor]
        public IQuantityColumn LeftChordMoment
        {
            get
            {
                if (mLeftChordMoment == null)
                    mLeftChordMoment = new CQuantityColumn(GetLeftChordMoment, SetLeftChordMoment);
                return mLeftChordMoment;
            }
        }
        private IQuantityColumn mLeftChordMoment = null;

        [Descriptor]
        public IQuantityColumn LeftChordShear
        {
            get
            {
                if (mLeftChordShear == null)
                    mLeftChordShear = new CQuantityColumn(GetLeftChordShear, SetLeftChordShear);
                return mLeftChordShear;
            }
        }
        private IQuantityColumn mLeftChordShear = null;

        /// <summary>
        /// The six branch columns repeat the pattern; Branch1Axial through Branch6Axial appear at
        /// report indices 7 to 12.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Branch1Axial
        {
            get
            {
                if (mBranch1Axial == null)
                    mBranch1Axial = new CQuantityColumn(GetBranch1Axial, SetBranch1Axial);
                return mBranch1Axial;
            }
        }
        private IQuantityColumn mBranch1Axial = null;

        [Descriptor]
        public IQuantityColumn Branch2Axial
        {
            get
            {
                if (mBranch2Axial == null)
                    mBranch2Axial = new CQuantityColumn(GetBranch2Axial, SetBranch2Axial);
                return mBranch2Axial;
            }
        }
        private IQuantityColumn mBranch2Axial = null;

        [Descriptor]
        public IQuantityColumn Branch3Axial
        {
            get
            {
                if (mBranch3Axial == null)
                    mBranch3Axial = new CQuantityColumn(GetBranch3Axial, SetBranch3Axial);
                return mBranch3Axial;
            }
        }
        private IQuantityColumn mBranch3Axial = null;

        [Descriptor]
        public IQuantityColumn Branch4Axial
        {
            get
            {
                if (mBranch4Axial == null)
                    mBranch4Axial = new CQuantityColumn(GetBranch4Axial, SetBranch4Axial);
                return mBranch4Axial;
            }
        }
        private IQuantityColumn mBranch4Axial = null;

        [Descriptor]
        public IQuantityColumn Branch5Axial
        {
            get
            {
                if (mBranch5Axial == null)
                    mBranch5Axial = new CQuantityColumn(GetBranch5Axial, SetBranch5Axial);
                return mBranch5Axial;
            }
        }
        private IQuantityColumn mBranch5Axial = null;

        [Descriptor]
        public IQuantityColumn Branch6Axial
        {
            get
            {
                if (mBranch6Axial == null)
                    mBranch6Axial = new CQuantityColumn(GetBranch6Axial, SetBranch6Axial);
                return mBranch6Axial;
            }
        }
        private IQuantityColumn mBranch6Axial = null;

        #endregion DataColumns

        /// <summary>
        /// A new transporter is built for each save and given this table; the table name comes
        /// first here but second in ReadFromRepository, so the arguments must not be swapped when
        /// calling the pair.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);
            TableTransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Mirrors SaveToRepository with the same transporter type, but takes Data first and Name
        /// second.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            var TableTransporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);
            TableTransporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the stored layout as 13 columns in a fixed order: Description as a string, then
        /// the twelve loads as quantities. The names match the record property names, so a new load
        /// field has to be added here and also to the record, the accessors and columns,
        /// CopyDataTo, the IDataTable indexer and ColumnCount, or these layouts drift apart.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("RightChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("Branch1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch4Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch5Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch6Axial", DataValueType.Quantity);
        }

        /// <summary>
        /// Replaces target's contents with a row-by-row copy. Target is cleared first, then one row
        /// is appended per source row in enumeration order, and each of the 13 fields is assigned
        /// from the source record. For example, a source with 3 rows leaves target with exactly 3
        /// rows, whatever it held before.
        /// </summary>
        public void CopyDataTo(LoadsTGB target)
        {
            target.Clear();

            foreach (ILoadsTGBRecord row in this)
            {
                // Append returns the new row's index, which is then used to reach that row's
                // record for the field assignments.
                int index = target.Append();
                target[index].Description = row.Description;
                target[index].RightChordAxial = row.RightChordAxial;
                target[index].RightChordMoment = row.RightChordMoment;
                target[index].RightChordShear = row.RightChordShear;
                target[index].LeftChordAxial = row.LeftChordAxial;
                target[index].LeftChordMoment = row.LeftChordMoment;
                target[index].LeftChordShear = row.LeftChordShear;
                target[index].Branch1Axial = row.Branch1Axial;
                target[index].Branch2Axial = row.Branch2Axial;
                target[index].Branch3Axial = row.Branch3Axial;
                target[index].Branch4Axial = row.Branch4Axial;
                target[index].Branch5Axial = row.Branch5Axial;
                target[index].Branch6Axial = row.Branch6Axial;
            }
        }

        #region IDataTable

        // IDataTable interface
        int IDataTable.ColumnCount { get => 13; }
        // IDataTable interface
        int IDataTable.RowCount { get => Count; }

        /// <summary>
        /// Builds a new DataColumm wrapper on every call, pairing a caption and a group label with
        /// the cached column property. Chord entries are grouped as Right chord or Left chord with
        /// the captions Axial, M33 and V2, and branches are grouped as Branch 1 to Branch 6.
        /// Indices 0 to 12 match the ColumnCount of 13; any other index, including a negative one,
        /// returns null rather than throwing.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);

                    // Indices 1 to 3 are the right chord: RightChordMoment is captioned M33 and
                    // RightChordShear is captioned V2.
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Right chord", EColumnDataType.Quantity, RightChordAxial);
                    case 2: return new DataColumm<IQuantityColumn>("M33", "Right chord", EColumnDataType.Quantity, RightChordMoment);
                    case 3: return new DataColumm<IQuantityColumn>("V2", "Right chord", EColumnDataType.Quantity, RightChordShear);

                    // The left chord mirrors the right chord at indices 4 to 6.
                    case 4: return new DataColumm<IQuantityColumn>("Axial", "Left chord", EColumnDataType.Quantity, LeftChordAxial);
                    case 5: return new DataColumm<IQuantityColumn>("M33", "Left chord", EColumnDataType.Quantity, LeftChordMoment);
                    case 6: return new DataColumm<IQuantityColumn>("V2", "Left chord", EColumnDataType.Quantity, LeftChordShear);

                    case 7: return new DataColumm<IQuantityColumn>("Axial", "Branch 1", EColumnDataType.Quantity, Branch1Axial);
                    case 8: return new DataColumm<IQuantityColumn>("Axial", "Branch 2", EColumnDataType.Quantity, Branch2Axial);
                    case 9: return new DataColumm<IQuantityColumn>("Axial", "Branch 3", EColumnDataType.Quantity, Branch3Axial);
                    case 10: return new DataColumm<IQuantityColumn>("Axial", "Branch 4", EColumnDataType.Quantity, Branch4Axial);
                    case 11: return new DataColumm<IQuantityColumn>("Axial", "Branch 5", EColumnDataType.Quantity, Branch5Axial);
                    case 12: return new DataColumm<IQuantityColumn>("Axial", "Branch 6", EColumnDataType.Quantity, Branch6Axial);

                    default: return null;
                }
            }
        }

        #endregion IDataTable
    }

    /// <summary>
    /// Marked serializable; every quantity starts at zero with a data type attached, while
    /// Description is left unset.
    /// </summary>
    [System.Serializable]
    public class LoadsTGBRecord : ILoadsTGBRecord
    {
        /// <summary>
        /// Moments are zeroed as Torque and all axial and shear values as Force; a new quantity
        /// property needs its own line here, or it stays at its default value.
        /// </summary>
        public LoadsTGBRecord()
        {
            RightChordAxial = 0.0.FromDataType(DataType.Force);
            RightChordMoment = 0.0.FromDataType(DataType.Torque);
            RightChordShear = 0.0.FromDataType(DataType.Force);
            LeftChordAxial = 0.0.FromDataType(DataType.Force);
            LeftChordMoment = 0.0.FromDataType(DataType.Torque);
            LeftChordShear = 0.0.FromDataType(DataType.Force);
            Branch1Axial = 0.0.FromDataType(DataType.Force);
            Branch2Axial = 0.0.FromDataType(DataType.Force);
            Branch3Axial = 0.0.FromDataType(DataType.Force);
            Branch4Axial = 0.0.FromDataType(DataType.Force);
            Branch5Axial = 0.0.FromDataType(DataType.Force);
            Branch6Axial = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Not set by the constructor, so a new row's description is null until it is assigned.
        /// </summary>
        public string Description { get; set; }

        public Quantity RightChordAxial { get; set; }

        public Quantity RightChordMoment { get; set; }

        public Quantity RightChordShear { get; set; }

        public Quantity LeftChordAxial { get; set; }

        public Quantity LeftChordMoment { get; set; }

        public Quantity LeftChordShear { get; set; }

        public Quantity Branch1Axial { get; set; }

        public Quantity Branch2Axial { get; set; }

        public Quantity Branch3Axial { get; set; }

        public Quantity Branch4Axial { get; set; }

        public Quantity Branch5Axial { get; set; }

        public Quantity Branch6Axial { get; set; }
    }
}
