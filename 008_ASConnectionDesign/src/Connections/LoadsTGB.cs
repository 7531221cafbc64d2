/*
 * Keeps a table of load cases, each record holding a description, axial force, shear and moment
 * for a left and a right chord, axial forces for six branches numbered 1 to 6, and an integer
 * LoadType. CreateRecord supplies zeroed rows, and each of the fourteen Descriptor-marked column
 * properties wraps a private getter and setter that look up the record at a row index on every
 * call. SaveToRepository and ReadFromRepository pass the table to a
 * SpreadSheetTableDataTransporter, CreateDescriptor declares the same fourteen columns, and
 * CopyDataTo replaces another table's rows with these.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The chord moments are the only Moment values; every other quantity, the six branch axials
    /// included, is tagged Force, and LoadType carries no tag.
    /// </summary>
    public interface ILoadsTGBRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftChordAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity RightChordAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftChordShear { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity RightChordShear { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftChordMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity RightChordMoment { get; set; }
        /// <summary>
        /// Branch forces are separate numbered properties rather than a collection, so every record
        /// has exactly six, each zero until set.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch1Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch2Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch3Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch4Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch5Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch6Axial { get; set; }
        /// <summary>
        /// LoadType is a plain int, stored through an Int column.
        /// </summary>
        int LoadType { get; set; }
    }

    /// <summary>
    /// Truss gusset load table: chord axial force, shear and moment each side and the branch axial forces per load case.
    /// </summary>
    public class LoadsTGB : SpreadSheetData<ILoadsTGBRecord>
    {
        /// <summary>
        /// Fourteen column wrappers, one per record value, each null until its property is first
        /// read and then reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mLeftChordAxial;
        private IQuantityColumn mRightChordAxial;
        private IQuantityColumn mLeftChordShear;
        private IQuantityColumn mRightChordShear;
        private IQuantityColumn mLeftChordMoment;
        private IQuantityColumn mRightChordMoment;
        /// <summary>
        /// Branch columns are cached individually with no shared array, so each branch has its own
        /// field, accessors and property.
        /// </summary>
        private IQuantityColumn mBranch1Axial;
        private IQuantityColumn mBranch2Axial;
        private IQuantityColumn mBranch3Axial;
        private IQuantityColumn mBranch4Axial;
        private IQuantityColumn mBranch5Axial;
        private IQuantityColumn mBranch6Axial;
        private IIntColumn mLoadType;

        /// <summary>
        /// Name is passed unchanged to the base constructor; no columns are created here, because
        /// each appears on the first access to its property.
        /// </summary>
        public LoadsTGB(string Name) : base(Name)
        {
        }

        /// <summary>
        /// A new row has twelve zero quantities, LoadType 0 and a null Description.
        /// </summary>
        protected override ILoadsTGBRecord CreateRecord()
        {
            return new LoadsTGBRecord();
        }

        /// <summary>
        /// Each accessor resolves Row through the indexer on every call, so a column works on
        /// whatever record currently sits at that index.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetLeftChordAxial(int Row) { return this[Row].LeftChordAxial; }
        private void SetLeftChordAxial(int Row, Quantity Value) { this[Row].LeftChordAxial = Value; }
        private Quantity GetRightChordAxial(int Row) { return this[Row].RightChordAxial; }
        private void SetRightChordAxial(int Row, Quantity Value) { this[Row].RightChordAxial = Value; }
        private Quantity GetLeftChordShear(int Row) { return this[Row].LeftChordShear; }
        private void SetLeftChordShear(int Row, Quantity Value) { this[Row].LeftChordShear = Value; }
        private Quantity GetRightChordShear(int Row) { return this[Row].RightChordShear; }
        private void SetRightChordShear(int Row, Quantity Value) { this[Row].RightChordShear = Value; }
        private Quantity GetLeftChordMoment(int Row) { return this[Row].LeftChordMoment; }
        private void SetLeftChordMoment(int Row, Quantity Value) { this[Row].LeftChordMoment = Value; }
        private Quantity GetRightChordMoment(int Row) { return this[Row].RightChordMoment; }
        private void SetRightChordMoment(int Row, Quantity Value) { this[Row].RightChordMoment = Value; }
        /// <summary>
        /// Each numbered branch has its own pair, and the number in the accessor name matches the
        /// record property it reads and writes.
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
        /// The LoadType accessors use int instead of Quantity, matching CIntColumn.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Saving takes Name then Data and loading takes Data then Name; both give the transporter
        /// Name first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Columns are declared in record order: Description, then the six chord values alternating
        /// left and right for axial, shear and moment, then the six branches, then LoadType as Int.
        /// Each name matches a record property and a column property, and a new value must also be
        /// added to the interface, record, accessors, CopyDataTo and its column property.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("LeftChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch4Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch5Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch6Axial", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsTGB target)
        {
            // The target is emptied before copying, so it ends with exactly one row per source
            // record, and a null target throws here.
            target.Clear();
            foreach (ILoadsTGBRecord record in this)
            {
                // Append returns the new row's index, which all fourteen writes below use.
                int row = target.Append();
                target[row].Description = record.Description;
                // Chord values are copied left then right for each of axial, shear and moment, in
                // the same order as the descriptor.
                target[row].LeftChordAxial = record.LeftChordAxial;
                target[row].RightChordAxial = record.RightChordAxial;
                target[row].LeftChordShear = record.LeftChordShear;
                target[row].RightChordShear = record.RightChordShear;
                target[row].LeftChordMoment = record.LeftChordMoment;
                target[row].RightChordMoment = record.RightChordMoment;
                // Branches are copied 1 to 6, and each target branch takes the source branch of
                // the same number.
                target[row].Branch1Axial = record.Branch1Axial;
                target[row].Branch2Axial = record.Branch2Axial;
                target[row].Branch3Axial = record.Branch3Axial;
                target[row].Branch4Axial = record.Branch4Axial;
                target[row].Branch5Axial = record.Branch5Axial;
                target[row].Branch6Axial = record.Branch6Axial;
                target[row].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// Description uses a CStringColumn, created on the first get and kept in mDescription.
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
        /// The left and right chord axial columns are separate wrappers over separate accessors, so
        /// an edit through one side's column sets only that side's property.
        /// </summary>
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

        /// <summary>
        /// The chord shear columns, left then right, follow the same lazy, cached pattern.
        /// </summary>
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

        /// <summary>
        /// The chord moment columns use the same CQuantityColumn type as the force columns; the
        /// Moment kind appears only in the interface attribute and the record constructor.
        /// </summary>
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

        /// <summary>
        /// RightChordMoment binds to its own accessors, so it and LeftChordMoment are read and
        /// written independently.
        /// </summary>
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

        /// <summary>
        /// Each branch column is built on its first get from the accessor pair with the same
        /// number.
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

        /// <summary>
        /// Branch3Axial to Branch6Axial repeat the pattern of Branch1Axial and Branch2Axial, each
        /// with its own field.
        /// </summary>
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

        /// <summary>
        /// The six branch columns are the only branch storage, so a row holds at most six branch
        /// forces.
        /// </summary>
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

        /// <summary>
        /// This is the only int column; the first get wraps GetLoadType and SetLoadType in a
        /// CIntColumn.
        /// </summary>
        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                    mLoadType = new CIntColumn(GetLoadType, SetLoadType);
                return mLoadType;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsTGBRecord : ILoadsTGBRecord
    {
        /// <summary>
        /// Only the quantities are initialized, while Description and LoadType keep their language
        /// defaults.
        /// </summary>
        public LoadsTGBRecord()
        {
            // Chord axials and shears and all branch axials are zeroed as Force, and the two chord
            // moments as Moment, matching the interface attributes.
            LeftChordAxial = 0.0.FromDataType(DataType.Force);
            RightChordAxial = 0.0.FromDataType(DataType.Force);
            LeftChordShear = 0.0.FromDataType(DataType.Force);
            RightChordShear = 0.0.FromDataType(DataType.Force);
            LeftChordMoment = 0.0.FromDataType(DataType.Moment);
            RightChordMoment = 0.0.FromDataType(DataType.Moment);
            Branch1Axial = 0.0.FromDataType(DataType.Force);
            Branch2Axial = 0.0.FromDataType(DataType.Force);
            Branch3Axial = 0.0.FromDataType(DataType.Force);
            Branch4Axial = 0.0.FromDataType(DataType.Force);
            Branch5Axial = 0.0.FromDataType(DataType.Force);
            Branch6Axial = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity LeftChordAxial { get; set; }
        public Quantity RightChordAxial { get; set; }
        public Quantity LeftChordShear { get; set; }
        public Quantity RightChordShear { get; set; }
        public Quantity LeftChordMoment { get; set; }
        public Quantity RightChordMoment { get; set; }
        public Quantity Branch1Axial { get; set; }
        public Quantity Branch2Axial { get; set; }
        public Quantity Branch3Axial { get; set; }
        public Quantity Branch4Axial { get; set; }
        public Quantity Branch5Axial { get; set; }
        public Quantity Branch6Axial { get; set; }
        public int LoadType { get; set; }
    }
}
