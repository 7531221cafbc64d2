/*
 * Holds a load table for a tubular truss joint, with one row per load case. Each row carries a
 * description, the axial force, shear and moment for each side of the chord, two point loads, the
 * axial force and two moments for each of six branches, and an integer load type.
 * LoadsChordBranches keeps the rows through its SpreadSheetData base and creates
 * LoadsChordBranchesRecord instances for new rows. Each column property is built on first access
 * from a private get/set pair that reads or writes this[Row], so the columns hold no values
 * themselves. Rows reach a repository table through a transporter, and CopyDataTo duplicates them
 * into another table.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Row contract shared by the table, the record class and the transporter. The attribute above
    /// each Quantity property gives its unit dimension; Description and LoadType carry none.
    /// </summary>
    public interface ILoadsChordBranchesRecord
    {
        string Description { get; set; }
        /// <summary>
        /// Chord values come in left and right sets of three: two forces (axial and shear) followed
        /// by one moment.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftChordAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftChordShear { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftChordMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity RightChordAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity RightChordShear { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity RightChordMoment { get; set; }
        /// <summary>
        /// Both point loads are tagged as forces, not moments.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity PointLoadVert { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity PointLoadHorz { get; set; }
        /// <summary>
        /// The six branches each repeat the same triplet: one axial force, then an in-plane moment
        /// and an out-of-plane moment. Branch1 to Branch6 differ only in their numeral, and every
        /// list in the two classes keeps this order.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch1Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch1InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch1OutOfPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch2Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch2InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch2OutOfPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch3Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch3InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch3OutOfPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch4Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch4InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch4OutOfPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch5Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch5InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch5OutOfPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Branch6Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch6InPlaneMoment { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Branch6OutOfPlaneMoment { get; set; }
        /// <summary>
        /// Plain integer with no unit attribute. The record constructor leaves it at the int
        /// default of 0.
        /// </summary>
        int LoadType { get; set; }
    }

    /// <summary>
    /// Tubular truss joint load table: chord forces each side, the point loads and each branch's axial force and moments per load case.
    /// </summary>
    public class LoadsChordBranches : SpreadSheetData<ILoadsChordBranchesRecord>
    {
        /// <summary>
        /// Cached column wrappers, one per record property. Each stays null until its public
        /// property is first read, and from then on is reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mLeftChordAxial;
        private IQuantityColumn mLeftChordShear;
        private IQuantityColumn mLeftChordMoment;
        private IQuantityColumn mRightChordAxial;
        private IQuantityColumn mRightChordShear;
        private IQuantityColumn mRightChordMoment;
        private IQuantityColumn mPointLoadVert;
        private IQuantityColumn mPointLoadHorz;
        private IQuantityColumn mBranch1Axial;
        private IQuantityColumn mBranch1InPlaneMoment;
        private IQuantityColumn mBranch1OutOfPlaneMoment;
        private IQuantityColumn mBranch2Axial;
        private IQuantityColumn mBranch2InPlaneMoment;
        private IQuantityColumn mBranch2OutOfPlaneMoment;
        private IQuantityColumn mBranch3Axial;
        private IQuantityColumn mBranch3InPlaneMoment;
        private IQuantityColumn mBranch3OutOfPlaneMoment;
        private IQuantityColumn mBranch4Axial;
        private IQuantityColumn mBranch4InPlaneMoment;
        private IQuantityColumn mBranch4OutOfPlaneMoment;
        private IQuantityColumn mBranch5Axial;
        private IQuantityColumn mBranch5InPlaneMoment;
        private IQuantityColumn mBranch5OutOfPlaneMoment;
        private IQuantityColumn mBranch6Axial;
        private IQuantityColumn mBranch6InPlaneMoment;
        private IQuantityColumn mBranch6OutOfPlaneMoment;
        private IIntColumn mLoadType;

        /// <summary>
        /// The name is handed straight to the base table; nothing else is set up here, and the
        /// column fields stay null.
        /// </summary>
        public LoadsChordBranches(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record type for this table. Every record made here starts with all
        /// 26 quantities at zero in their own dimension, Description null and LoadType 0.
        /// </summary>
        protected override ILoadsChordBranchesRecord CreateRecord()
        {
            return new LoadsChordBranchesRecord();
        }

        /// <summary>
        /// Row-indexed accessor pairs that the column wrappers are built from. Each one reaches the
        /// live record through this[Row] every time it is called, so an edit made through a column
        /// lands directly in the stored record.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        /// <summary>
        /// The chord pairs follow the interface order: left axial, shear, moment, then right axial,
        /// shear, moment.
        /// </summary>
        private Quantity GetLeftChordAxial(int Row) { return this[Row].LeftChordAxial; }
        private void SetLeftChordAxial(int Row, Quantity Value) { this[Row].LeftChordAxial = Value; }
        private Quantity GetLeftChordShear(int Row) { return this[Row].LeftChordShear; }
        private void SetLeftChordShear(int Row, Quantity Value) { this[Row].LeftChordShear = Value; }
        private Quantity GetLeftChordMoment(int Row) { return this[Row].LeftChordMoment; }
        private void SetLeftChordMoment(int Row, Quantity Value) { this[Row].LeftChordMoment = Value; }
        private Quantity GetRightChordAxial(int Row) { return this[Row].RightChordAxial; }
        private void SetRightChordAxial(int Row, Quantity Value) { this[Row].RightChordAxial = Value; }
        private Quantity GetRightChordShear(int Row) { return this[Row].RightChordShear; }
        private void SetRightChordShear(int Row, Quantity Value) { this[Row].RightChordShear = Value; }
        private Quantity GetRightChordMoment(int Row) { return this[Row].RightChordMoment; }
        private void SetRightChordMoment(int Row, Quantity Value) { this[Row].RightChordMoment = Value; }
        private Quantity GetPointLoadVert(int Row) { return this[Row].PointLoadVert; }
        private void SetPointLoadVert(int Row, Quantity Value) { this[Row].PointLoadVert = Value; }
        private Quantity GetPointLoadHorz(int Row) { return this[Row].PointLoadHorz; }
        private void SetPointLoadHorz(int Row, Quantity Value) { this[Row].PointLoadHorz = Value; }
        /// <summary>
        /// The branch pairs follow the same triplet order as the interface, and repeat for branches
        /// 1 to 6.
        /// </summary>
        private Quantity GetBranch1Axial(int Row) { return this[Row].Branch1Axial; }
        private void SetBranch1Axial(int Row, Quantity Value) { this[Row].Branch1Axial = Value; }
        private Quantity GetBranch1InPlaneMoment(int Row) { return this[Row].Branch1InPlaneMoment; }
        private void SetBranch1InPlaneMoment(int Row, Quantity Value) { this[Row].Branch1InPlaneMoment = Value; }
        private Quantity GetBranch1OutOfPlaneMoment(int Row) { return this[Row].Branch1OutOfPlaneMoment; }
        private void SetBranch1OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch1OutOfPlaneMoment = Value; }
        private Quantity GetBranch2Axial(int Row) { return this[Row].Branch2Axial; }
        private void SetBranch2Axial(int Row, Quantity Value) { this[Row].Branch2Axial = Value; }
        private Quantity GetBranch2InPlaneMoment(int Row) { return this[Row].Branch2InPlaneMoment; }
        private void SetBranch2InPlaneMoment(int Row, Quantity Value) { this[Row].Branch2InPlaneMoment = Value; }
        private Quantity GetBranch2OutOfPlaneMoment(int Row) { return this[Row].Branch2OutOfPlaneMoment; }
        private void SetBranch2OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch2OutOfPlaneMoment = Value; }
        private Quantity GetBranch3Axial(int Row) { return this[Row].Branch3Axial; }
        private void SetBranch3Axial(int Row, Quantity Value) { this[Row].Branch3Axial = Value; }
        private Quantity GetBranch3InPlaneMoment(int Row) { return this[Row].Branch3InPlaneMoment; }
        private void SetBranch3InPlaneMoment(int Row, Quantity Value) { this[Row].Branch3InPlaneMoment = Value; }
        private Quantity GetBranch3OutOfPlaneMoment(int Row) { return this[Row].Branch3OutOfPlaneMoment; }
        private void SetBranch3OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch3OutOfPlaneMoment = Value; }
        private Quantity GetBranch4Axial(int Row) { return this[Row].Branch4Axial; }
        private void SetBranch4Axial(int Row, Quantity Value) { this[Row].Branch4Axial = Value; }
        private Quantity GetBranch4InPlaneMoment(int Row) { return this[Row].Branch4InPlaneMoment; }
        private void SetBranch4InPlaneMoment(int Row, Quantity Value) { this[Row].Branch4InPlaneMoment = Value; }
        private Quantity GetBranch4OutOfPlaneMoment(int Row) { return this[Row].Branch4OutOfPlaneMoment; }
        private void SetBranch4OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch4OutOfPlaneMoment = Value; }
        private Quantity GetBranch5Axial(int Row) { return this[Row].Branch5Axial; }
        private void SetBranch5Axial(int Row, Quantity Value) { this[Row].Branch5Axial = Value; }
        private Quantity GetBranch5InPlaneMoment(int Row) { return this[Row].Branch5InPlaneMoment; }
        private void SetBranch5InPlaneMoment(int Row, Quantity Value) { this[Row].Branch5InPlaneMoment = Value; }
        private Quantity GetBranch5OutOfPlaneMoment(int Row) { return this[Row].Branch5OutOfPlaneMoment; }
        private void SetBranch5OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch5OutOfPlaneMoment = Value; }
        private Quantity GetBranch6Axial(int Row) { return this[Row].Branch6Axial; }
        private void SetBranch6Axial(int Row, Quantity Value) { this[Row].Branch6Axial = Value; }
        private Quantity GetBranch6InPlaneMoment(int Row) { return this[Row].Branch6InPlaneMoment; }
        private void SetBranch6InPlaneMoment(int Row, Quantity Value) { this[Row].Branch6InPlaneMoment = Value; }
        private Quantity GetBranch6OutOfPlaneMoment(int Row) { return this[Row].Branch6OutOfPlaneMoment; }
        private void SetBranch6OutOfPlaneMoment(int Row, Quantity Value) { this[Row].Branch6OutOfPlaneMoment = Value; }
        /// <summary>
        /// The LoadType pair uses int rather than Quantity, which matches the CIntColumn built from
        /// it below.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// A new transporter wraps this table on each call and writes its rows under Name into
        /// Data. The transporter keeps no state between calls.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// The parameter order is (Data, Name), the reverse of SaveToRepository, although both hand
        /// Name first to the transporter. Callers that pass two arguments positionally must follow
        /// each signature.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Static, so the table layout can be described without an instance. It adds one column per
        /// record property, under the same name and in the same order as the interface: Description
        /// as String, the 26 loads as Quantity and LoadType as Int. A new record field needs a
        /// matching line here.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            // At this level every load is only a Quantity; the force or moment distinction exists
            // only in the attributes on ILoadsChordBranchesRecord.
            Descriptor.AddColumn("LeftChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("LeftChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordAxial", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordShear", DataValueType.Quantity);
            Descriptor.AddColumn("RightChordMoment", DataValueType.Quantity);
            Descriptor.AddColumn("PointLoadVert", DataValueType.Quantity);
            Descriptor.AddColumn("PointLoadHorz", DataValueType.Quantity);
            // Branch columns are listed as axial, in-plane moment, out-of-plane moment for
            // branches 1 to 6, which mirrors the record.
            Descriptor.AddColumn("Branch1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch1InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch1OutOfPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch2InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch2OutOfPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch3InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch3OutOfPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch4Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch4InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch4OutOfPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch5Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch5InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch5OutOfPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch6Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Branch6InPlaneMoment", DataValueType.Quantity);
            Descriptor.AddColumn("Branch6OutOfPlaneMoment", DataValueType.Quantity);
            // LoadType is the only Int column, and it is listed last, after the branch columns, as
            // in the interface.
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsChordBranches target)
        {
            // Clearing first is what makes this a replacement rather than an append. Without it, a
            // target holding five rows and a source holding two would end with seven rows instead
            // of the source's two.
            target.Clear();
            foreach (ILoadsChordBranchesRecord record in this)
            {
                // Each source record gets a fresh target row, and the index that Append returns is
                // the only handle to that row. Because the loop follows the source's enumeration
                // order, the rows keep the same order in the target.
                int row = target.Append();
                // Every property is assigned one by one, including a null Description and a
                // LoadType of 0. A property added to the record but left out of this list would
                // keep the value CreateRecord gave it in the target.
                target[row].Description = record.Description;
                target[row].LeftChordAxial = record.LeftChordAxial;
                target[row].LeftChordShear = record.LeftChordShear;
                target[row].LeftChordMoment = record.LeftChordMoment;
                target[row].RightChordAxial = record.RightChordAxial;
                target[row].RightChordShear = record.RightChordShear;
                target[row].RightChordMoment = record.RightChordMoment;
                target[row].PointLoadVert = record.PointLoadVert;
                target[row].PointLoadHorz = record.PointLoadHorz;
                target[row].Branch1Axial = record.Branch1Axial;
                target[row].Branch1InPlaneMoment = record.Branch1InPlaneMoment;
                target[row].Branch1OutOfPlaneMoment = record.Branch1OutOfPlaneMoment;
                target[row].Branch2Axial = record.Branch2Axial;
                target[row].Branch2InPlaneMoment = record.Branch2InPlaneMoment;
                target[row].Branch2OutOfPlaneMoment = record.Branch2OutOfPlaneMoment;
                target[row].Branch3Axial = record.Branch3Axial;
                target[row].Branch3InPlaneMoment = record.Branch3InPlaneMoment;
                target[row].Branch3OutOfPlaneMoment = record.Branch3OutOfPlaneMoment;
                target[row].Branch4Axial = record.Branch4Axial;
                target[row].Branch4InPlaneMoment = record.Branch4InPlaneMoment;
                target[row].Branch4OutOfPlaneMoment = record.Branch4OutOfPlaneMoment;
                target[row].Branch5Axial = record.Branch5Axial;
                target[row].Branch5InPlaneMoment = record.Branch5InPlaneMoment;
                target[row].Branch5OutOfPlaneMoment = record.Branch5OutOfPlaneMoment;
                target[row].Branch6Axial = record.Branch6Axial;
                target[row].Branch6InPlaneMoment = record.Branch6InPlaneMoment;
                target[row].Branch6OutOfPlaneMoment = record.Branch6OutOfPlaneMoment;
                // LoadType is copied last, which matches its place in the interface and the
                // descriptor.
                target[row].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// Each public column property is tagged [Descriptor], and all of them share the same
        /// build-once pattern shown here.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // On the first read the wrapper is built around the accessor pair and stored, so
                // later reads return the same object. Before any read, the field is null.
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        /// <summary>
        /// The chord and point-load columns wrap Quantity accessors in CQuantityColumn; none of
        /// them makes a copy of the row data.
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
        public IQuantityColumn LeftChordMoment
        {
            get
            {
                if (mLeftChordMoment == null)
                    mLeftChordMoment = new CQuantityColumn(GetLeftChordMoment, SetLeftChordMoment);
                return mLeftChordMoment;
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

        [Descriptor]
        public IQuantityColumn PointLoadVert
        {
            get
            {
                if (mPointLoadVert == null)
                    mPointLoadVert = new CQuantityColumn(GetPointLoadVert, SetPointLoadVert);
                return mPointLoadVert;
            }
        }

        [Descriptor]
        public IQuantityColumn PointLoadHorz
        {
            get
            {
                if (mPointLoadHorz == null)
                    mPointLoadHorz = new CQuantityColumn(GetPointLoadHorz, SetPointLoadHorz);
                return mPointLoadHorz;
            }
        }

        /// <summary>
        /// The branch columns repeat the same build-once pattern, one for each member of the axial,
        /// in-plane and out-of-plane triplet.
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
        public IQuantityColumn Branch1InPlaneMoment
        {
            get
            {
                if (mBranch1InPlaneMoment == null)
                    mBranch1InPlaneMoment = new CQuantityColumn(GetBranch1InPlaneMoment, SetBranch1InPlaneMoment);
                return mBranch1InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch1OutOfPlaneMoment
        {
            get
            {
                if (mBranch1OutOfPlaneMoment == null)
                    mBranch1OutOfPlaneMoment = new CQuantityColumn(GetBranch1OutOfPlaneMoment, SetBranch1OutOfPlaneMoment);
                return mBranch1OutOfPlaneMoment;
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

        [Descriptor]
        public IQuantityColumn Branch2InPlaneMoment
        {
            get
            {
                if (mBranch2InPlaneMoment == null)
                    mBranch2InPlaneMoment = new CQuantityColumn(GetBranch2InPlaneMoment, SetBranch2InPlaneMoment);
                return mBranch2InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch2OutOfPlaneMoment
        {
            get
            {
                if (mBranch2OutOfPlaneMoment == null)
                    mBranch2OutOfPlaneMoment = new CQuantityColumn(GetBranch2OutOfPlaneMoment, SetBranch2OutOfPlaneMoment);
                return mBranch2OutOfPlaneMoment;
            }
        }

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
        public IQuantityColumn Branch3InPlaneMoment
        {
            get
            {
                if (mBranch3InPlaneMoment == null)
                    mBranch3InPlaneMoment = new CQuantityColumn(GetBranch3InPlaneMoment, SetBranch3InPlaneMoment);
                return mBranch3InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch3OutOfPlaneMoment
        {
            get
            {
                if (mBranch3OutOfPlaneMoment == null)
                    mBranch3OutOfPlaneMoment = new CQuantityColumn(GetBranch3OutOfPlaneMoment, SetBranch3OutOfPlaneMoment);
                return mBranch3OutOfPlaneMoment;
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
        public IQuantityColumn Branch4InPlaneMoment
        {
            get
            {
                if (mBranch4InPlaneMoment == null)
                    mBranch4InPlaneMoment = new CQuantityColumn(GetBranch4InPlaneMoment, SetBranch4InPlaneMoment);
                return mBranch4InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch4OutOfPlaneMoment
        {
            get
            {
                if (mBranch4OutOfPlaneMoment == null)
                    mBranch4OutOfPlaneMoment = new CQuantityColumn(GetBranch4OutOfPlaneMoment, SetBranch4OutOfPlaneMoment);
                return mBranch4OutOfPlaneMoment;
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

        [Descriptor]
        public IQuantityColumn Branch5InPlaneMoment
        {
            get
            {
                if (mBranch5InPlaneMoment == null)
                    mBranch5InPlaneMoment = new CQuantityColumn(GetBranch5InPlaneMoment, SetBranch5InPlaneMoment);
                return mBranch5InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch5OutOfPlaneMoment
        {
            get
            {
                if (mBranch5OutOfPlaneMoment == null)
                    mBranch5OutOfPlaneMoment = new CQuantityColumn(GetBranch5OutOfPlaneMoment, SetBranch5OutOfPlaneMoment);
                return mBranch5OutOfPlaneMoment;
            }
        }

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

        [Descriptor]
        public IQuantityColumn Branch6InPlaneMoment
        {
            get
            {
                if (mBranch6InPlaneMoment == null)
                    mBranch6InPlaneMoment = new CQuantityColumn(GetBranch6InPlaneMoment, SetBranch6InPlaneMoment);
                return mBranch6InPlaneMoment;
            }
        }

        [Descriptor]
        public IQuantityColumn Branch6OutOfPlaneMoment
        {
            get
            {
                if (mBranch6OutOfPlaneMoment == null)
                    mBranch6OutOfPlaneMoment = new CQuantityColumn(GetBranch6OutOfPlaneMoment, SetBranch6OutOfPlaneMoment);
                return mBranch6OutOfPlaneMoment;
            }
        }

        /// <summary>
        /// The only integer column, built as CIntColumn from the int accessor pair.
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
    public class LoadsChordBranchesRecord : ILoadsChordBranchesRecord
    {
        /// <summary>
        /// Each quantity is zeroed with the dimension its interface attribute declares, so a row
        /// appended and read at once has values that are typed but empty. Description is left null
        /// and LoadType stays 0.
        /// </summary>
        public LoadsChordBranchesRecord()
        {
            LeftChordAxial = 0.0.FromDataType(DataType.Force);
            LeftChordShear = 0.0.FromDataType(DataType.Force);
            LeftChordMoment = 0.0.FromDataType(DataType.Moment);
            RightChordAxial = 0.0.FromDataType(DataType.Force);
            RightChordShear = 0.0.FromDataType(DataType.Force);
            RightChordMoment = 0.0.FromDataType(DataType.Moment);
            PointLoadVert = 0.0.FromDataType(DataType.Force);
            PointLoadHorz = 0.0.FromDataType(DataType.Force);
            // The branch defaults alternate in the same pattern: a Force for axial, then Moment
            // for both moments, for each of the six branches.
            Branch1Axial = 0.0.FromDataType(DataType.Force);
            Branch1InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch1OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch2Axial = 0.0.FromDataType(DataType.Force);
            Branch2InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch2OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch3Axial = 0.0.FromDataType(DataType.Force);
            Branch3InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch3OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch4Axial = 0.0.FromDataType(DataType.Force);
            Branch4InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch4OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch5Axial = 0.0.FromDataType(DataType.Force);
            Branch5InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch5OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch6Axial = 0.0.FromDataType(DataType.Force);
            Branch6InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch6OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Plain auto-properties with no validation, so any Quantity, including one of another
        /// dimension, can be assigned.
        /// </summary>
        public string Description { get; set; }
        public Quantity LeftChordAxial { get; set; }
        public Quantity LeftChordShear { get; set; }
        public Quantity LeftChordMoment { get; set; }
        public Quantity RightChordAxial { get; set; }
        public Quantity RightChordShear { get; set; }
        public Quantity RightChordMoment { get; set; }
        public Quantity PointLoadVert { get; set; }
        public Quantity PointLoadHorz { get; set; }
        public Quantity Branch1Axial { get; set; }
        public Quantity Branch1InPlaneMoment { get; set; }
        public Quantity Branch1OutOfPlaneMoment { get; set; }
        public Quantity Branch2Axial { get; set; }
        public Quantity Branch2InPlaneMoment { get; set; }
        public Quantity Branch2OutOfPlaneMoment { get; set; }
        public Quantity Branch3Axial { get; set; }
        public Quantity Branch3InPlaneMoment { get; set; }
        public Quantity Branch3OutOfPlaneMoment { get; set; }
        public Quantity Branch4Axial { get; set; }
        public Quantity Branch4InPlaneMoment { get; set; }
        public Quantity Branch4OutOfPlaneMoment { get; set; }
        public Quantity Branch5Axial { get; set; }
        public Quantity Branch5InPlaneMoment { get; set; }
        public Quantity Branch5OutOfPlaneMoment { get; set; }
        public Quantity Branch6Axial { get; set; }
        public Quantity Branch6InPlaneMoment { get; set; }
        public Quantity Branch6OutOfPlaneMoment { get; set; }
        public int LoadType { get; set; }
    }
}
