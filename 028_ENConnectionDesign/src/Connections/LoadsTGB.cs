/*
 * Stores the load cases of a truss gusset joint as rows. Each row holds axial, moment and shear on
 * each chord, axial force on up to six branches, and an integer load type. Rows are LoadsTGBRecord
 * objects from CreateRecord, with all twelve quantities zeroed. Typed column properties reach rows
 * through private accessor pairs, and CreateDescriptor and the transporter move the table to and
 * from the repository. The IDataTable members expose a report view covering thirteen of the
 * fourteen stored columns.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a truss gusset joint, one row per load case: both chords and up to six branch axial forces.
    /// </summary>
    public class LoadsTGB
                    : SpreadSheetData<ILoadsTGBRecord>, ILoadsTGB, IDataTable
    {
        /// <summary>
        /// Wrappers are created on the first read of each property and cached here. mLoadType is an
        /// integer column, and the rest, apart from the description, are quantity columns.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mRightChordAxial;
        private IQuantityColumn mRightChordMoment;
        private IQuantityColumn mRightChordShear;
        private IQuantityColumn mLeftChordAxial;
        private IQuantityColumn mLeftChordMoment;
        private IQuantityColumn mLeftChordShear;
        private IQuantityColumn mBranch1Axial;
        private IQuantityColumn mBranch2Axial;
        private IQuantityColumn mBranch3Axial;
        private IQuantityColumn mBranch4Axial;
        private IQuantityColumn mBranch5Axial;
        private IQuantityColumn mBranch6Axial;
        private IIntColumn mLoadType;

        /// <summary>
        /// Passes the name to the base; no rows are added here.
        /// </summary>
        public LoadsTGB(string Name) : base(Name) { }

        /// <summary>
        /// Every appended row gets its own record, starting from the record constructor's zero
        /// quantities, a null description and LoadType 0.
        /// </summary>
        protected override ILoadsTGBRecord CreateRecord()
        { return new LoadsTGBRecord(); }

        #region CDataTable<ILoadsTGBRecord>

        /// <summary>
        /// Accessor pairs handed as delegates to the column wrappers. Each reads or writes one
        /// property of the record at this[Row], so row bounds are whatever that indexer accepts.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        /// <summary>
        /// The right chord accessors come first, then the left chord, matching the descriptor and
        /// report order.
        /// </summary>
        private Quantity GetRightChordAxial(int Row) { return this[Row].RightChordAxial; }
        private void SetRightChordAxial(int Row, Quantity Value) { this[Row].RightChordAxial = Value; }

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
        /// The six branch pairs all have the same shape. A seventh branch would need its own pair,
        /// property, descriptor entry, copy line and report case.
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

        /// <summary>
        /// LoadType is a plain int, so it uses the int column type rather than a quantity with
        /// units.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Makes a new transporter over this table per call. Note the order (Name, Data) here,
        /// against (Data, Name) in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this).WriteToTable(Name, Data); }

        /// <summary>
        /// Reads the named table from Data into this table through a fresh transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Fourteen stored columns in record order, the last one LoadType as an Int. The stored
        /// names differ from the report labels: for example, RightChordMoment is shown as "M33".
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
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        #region ILoadsTGB Members

        [Descriptor]
        public IStringColumn Description
        {
            // The first read builds a CStringColumn over GetDescription and SetDescription, and
            // every later read returns that same object. Each column property below follows this
            // pattern.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn RightChordAxial
        {
            get { if (mRightChordAxial == null) mRightChordAxial = new CQuantityColumn(GetRightChordAxial, SetRightChordAxial); return mRightChordAxial; }
        }

        [Descriptor]
        public IQuantityColumn RightChordMoment
        {
            get { if (mRightChordMoment == null) mRightChordMoment = new CQuantityColumn(GetRightChordMoment, SetRightChordMoment); return mRightChordMoment; }
        }

        [Descriptor]
        public IQuantityColumn RightChordShear
        {
            get { if (mRightChordShear == null) mRightChordShear = new CQuantityColumn(GetRightChordShear, SetRightChordShear); return mRightChordShear; }
        }

        [Descriptor]
        public IQuantityColumn LeftChordAxial
        {
            get { if (mLeftChordAxial == null) mLeftChordAxial = new CQuantityColumn(GetLeftChordAxial, SetLeftChordAxial); return mLeftChordAxial; }
        }

        [Descriptor]
        public IQuantityColumn LeftChordMoment
        {
            get { if (mLeftChordMoment == null) mLeftChordMoment = new CQuantityColumn(GetLeftChordMoment, SetLeftChordMoment); return mLeftChordMoment; }
        }

        [Descriptor]
        public IQuantityColumn LeftChordShear
        {
            get { if (mLeftChordShear == null) mLeftChordShear = new CQuantityColumn(GetLeftChordShear, SetLeftChordShear); return mLeftChordShear; }
        }

        [Descriptor]
        public IQuantityColumn Branch1Axial
        {
            get { if (mBranch1Axial == null) mBranch1Axial = new CQuantityColumn(GetBranch1Axial, SetBranch1Axial); return mBranch1Axial; }
        }

        [Descriptor]
        public IQuantityColumn Branch2Axial
        {
            get { if (mBranch2Axial == null) mBranch2Axial = new CQuantityColumn(GetBranch2Axial, SetBranch2Axial); return mBranch2Axial; }
        }

        [Descriptor]
        public IQuantityColumn Branch3Axial
        {
            get { if (mBranch3Axial == null) mBranch3Axial = new CQuantityColumn(GetBranch3Axial, SetBranch3Axial); return mBranch3Axial; }
        }

        [Descriptor]
        public IQuantityColumn Branch4Axial
        {
            get { if (mBranch4Axial == null) mBranch4Axial = new CQuantityColumn(GetBranch4Axial, SetBranch4Axial); return mBranch4Axial; }
        }

        [Descriptor]
        public IQuantityColumn Branch5Axial
        {
            get { if (mBranch5Axial == null) mBranch5Axial = new CQuantityColumn(GetBranch5Axial, SetBranch5Axial); return mBranch5Axial; }
        }

        [Descriptor]
        public IQuantityColumn Branch6Axial
        {
            get { if (mBranch6Axial == null) mBranch6Axial = new CQuantityColumn(GetBranch6Axial, SetBranch6Axial); return mBranch6Axial; }
        }

        [Descriptor]
        public IIntColumn LoadType
        {
            // Same lazy pattern, but with a CIntColumn, since GetLoadType and SetLoadType work on
            // int values.
            get { if (mLoadType == null) mLoadType = new CIntColumn(GetLoadType, SetLoadType); return mLoadType; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsTGB target)
        {
            // Clearing first drops any rows the target had, so the result holds exactly this
            // table's rows in the same order.
            target.Clear();

            foreach (ILoadsTGBRecord record in this)
            {
                // Append returns the new row's index, and the new record's defaults are then
                // overwritten field by field.
                int i = target.Append();
                target[i].Description = record.Description;
                // Chord fields are copied before the branch fields, in the same order as the
                // descriptor.
                target[i].RightChordAxial = record.RightChordAxial;
                target[i].RightChordMoment = record.RightChordMoment;
                target[i].RightChordShear = record.RightChordShear;
                target[i].LeftChordAxial = record.LeftChordAxial;
                target[i].LeftChordMoment = record.LeftChordMoment;
                target[i].LeftChordShear = record.LeftChordShear;
                target[i].Branch1Axial = record.Branch1Axial;
                target[i].Branch2Axial = record.Branch2Axial;
                target[i].Branch3Axial = record.Branch3Axial;
                target[i].Branch4Axial = record.Branch4Axial;
                target[i].Branch5Axial = record.Branch5Axial;
                target[i].Branch6Axial = record.Branch6Axial;
                // LoadType is copied too, so the copy keeps it even though the report view leaves
                // it out.
                target[i].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// The integer LoadType column is stored but not shown in the report table.
        /// </summary>
        int IDataTable.ColumnCount
        {
            // Must equal the case count in the indexer: the description plus twelve quantities
            // makes 13, covering indices 0 to 12.
            get { return 13; }
        }

        int IDataTable.RowCount
        {
            // One report row per stored record.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call creates a new DataColumm over the cached column, with a label, group
                // heading and type. For example, index 5 gives the label "M33" in group "Left
                // chord" over LeftChordMoment.
                switch (Index)
                {
                    // Index 0 is always the description, labelled "Description" in group "Load".
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Right chord", EColumnDataType.Quantity, RightChordAxial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M33", "Right chord", EColumnDataType.Quantity, RightChordMoment);
                    case 3:
                        // Chord shear is labelled "V2" and chord moment "M33", though they are
                        // stored under the Shear and Moment names.
                        return new DataColumm<IQuantityColumn>("V2", "Right chord", EColumnDataType.Quantity, RightChordShear);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial", "Left chord", EColumnDataType.Quantity, LeftChordAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("M33", "Left chord", EColumnDataType.Quantity, LeftChordMoment);
                    case 6:
                        return new DataColumm<IQuantityColumn>("V2", "Left chord", EColumnDataType.Quantity, LeftChordShear);
                    case 7:
                        // Indices 7 to 12 map to branches 1 to 6, each labelled "Axial" in its own
                        // group, so branch n sits at index n + 6. For example, index 9 is "Branch
                        // 3".
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 1", EColumnDataType.Quantity, Branch1Axial);
                    case 8:
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 2", EColumnDataType.Quantity, Branch2Axial);
                    case 9:
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 3", EColumnDataType.Quantity, Branch3Axial);
                    case 10:
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 4", EColumnDataType.Quantity, Branch4Axial);
                    case 11:
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 5", EColumnDataType.Quantity, Branch5Axial);
                    case 12:
                        return new DataColumm<IQuantityColumn>("Axial", "Branch 6", EColumnDataType.Quantity, Branch6Axial);
                    // Index 13 and above, or any negative index, returns null.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// One serializable load case of the gusset joint, holding the description, six chord
    /// quantities, six branch axial forces and the load type.
    /// </summary>
    [System.Serializable]
    public class LoadsTGBRecord : ILoadsTGBRecord
    {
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

        /// <summary>
        /// Not set by the constructor, so it defaults to 0; its values are not interpreted anywhere
        /// in this table.
        /// </summary>
        public int LoadType { get; set; }

        /// <summary>
        /// Description and LoadType are not set here, so they start as null and 0.
        /// </summary>
        public LoadsTGBRecord()
        {
            // Quantities start at zero with their unit types set.
            RightChordAxial = 0.0.FromDataType(DataType.Force);
            // Moments use the Moment data type; the chord shears and all axial forces use Force.
            RightChordMoment = 0.0.FromDataType(DataType.Moment);
            RightChordShear = 0.0.FromDataType(DataType.Force);
            LeftChordAxial = 0.0.FromDataType(DataType.Force);
            LeftChordMoment = 0.0.FromDataType(DataType.Moment);
            LeftChordShear = 0.0.FromDataType(DataType.Force);
            Branch1Axial = 0.0.FromDataType(DataType.Force);
            Branch2Axial = 0.0.FromDataType(DataType.Force);
            Branch3Axial = 0.0.FromDataType(DataType.Force);
            Branch4Axial = 0.0.FromDataType(DataType.Force);
            Branch5Axial = 0.0.FromDataType(DataType.Force);
            Branch6Axial = 0.0.FromDataType(DataType.Force);
        }
    }
}
