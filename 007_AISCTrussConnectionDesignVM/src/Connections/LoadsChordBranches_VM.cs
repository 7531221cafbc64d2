/*
 * Converts between the controller's load records for a truss connection and flat rows that a grid
 * can show and edit. LoadsChordBranchesRecord_VM is one row: a description, three quantities for
 * each chord side, three for each of six branches, two point-load quantities and an integer load
 * type. Each row property is tagged with a column index, a label key and a unit data type.
 * LoadsChordBranches_VM wraps a SpreadSheetData of ILoadsChordBranchesRecord. Reading its Records
 * builds new rows field by field, and assigning Records builds new controller records and replaces
 * the whole Data array. Both copy loops name the same 28 values in the same order, so a new value
 * must be added to the row class, both loops and the column indexes.
 */
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using Connection = AISCTrussConnectionDesign.Connections;
using General.Core;
using ControlsBuilder = General.ControlsBuilder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace AISCTrussConnectionDesignVM.Connections
{
    /// <summary>
    /// Loads, Chord and Branches Display Record Class
    /// 
    /// This class is meant to be bound to a DataGridView and holds a copy of the values of an ILoadsChordBranchesRecord
    /// </summary>
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000001", typeof(AISCTrussStrings), 0, 0)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000048", typeof(AISCTrussStrings), 1, 3)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000049", typeof(AISCTrussStrings), 4, 6)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000003", typeof(AISCTrussStrings), 7, 9)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000004", typeof(AISCTrussStrings), 10, 12)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000005", typeof(AISCTrussStrings), 13, 15)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000006", typeof(AISCTrussStrings), 16, 18)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000007", typeof(AISCTrussStrings), 19, 21)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000008", typeof(AISCTrussStrings), 22, 24)]
    [ControlsBuilder.Annotations.ColumnGroupHeadingAttribute("LABEL_SER_00000010", typeof(AISCTrussStrings), 25, 26)]
    [Serializable]
    public class LoadsChordBranchesRecord_VM
    {
        /// <summary>
        /// Description is the only field the constructor leaves unset, so a new row has a null
        /// description. Each property setter compares the incoming value with its field and returns
        /// early when they are equal. No change event is raised, so that check only skips a
        /// redundant store.
        /// </summary>
        private String mDescription;
        /// <summary>
        /// The backing fields follow column order. Indexing 1 to 3 is the right chord, 4 to 6 the
        /// left chord, 7 to 24 the six branches in threes, and 25 and 26 the point loads. The
        /// ColumnGroupHeading ranges on the class use the same numbers (for example 1 to 3 and 25
        /// to 26), so inserting a column means renumbering the Indexing values and the group ranges
        /// together.
        /// </summary>
        private Quantity mRightChordAxial;
        private Quantity mRightChordMoment;
        private Quantity mRightChordShear;
        private Quantity mLeftChordAxial;
        private Quantity mLeftChordMoment;
        private Quantity mLeftChordShear;
        /// <summary>
        /// Each branch has one axial force and two moments, in-plane and out-of-plane, taking three
        /// consecutive columns: branch 1 is 7 to 9, and branch n starts at 7 + 3 × (n − 1), so
        /// branch 6 starts at 22.
        /// </summary>
        private Quantity mBranch1Axial;
        private Quantity mBranch1InPlaneMoment;
        private Quantity mBranch1OutOfPlaneMoment;
        private Quantity mBranch2Axial;
        private Quantity mBranch2InPlaneMoment;
        private Quantity mBranch2OutOfPlaneMoment;
        private Quantity mBranch3Axial;
        private Quantity mBranch3InPlaneMoment;
        private Quantity mBranch3OutOfPlaneMoment;
        private Quantity mBranch4Axial;
        private Quantity mBranch4InPlaneMoment;
        private Quantity mBranch4OutOfPlaneMoment;
        private Quantity mBranch5Axial;
        private Quantity mBranch5InPlaneMoment;
        private Quantity mBranch5OutOfPlaneMoment;
        private Quantity mBranch6Axial;
        private Quantity mBranch6InPlaneMoment;
        private Quantity mBranch6OutOfPlaneMoment;
        /// <summary>
        /// Both point loads are ForceMagnitude quantities, unlike the chords and branches, which
        /// mix forces and moments.
        /// </summary>
        private Quantity mPointLoadVert;
        private Quantity mPointLoadHorz;
        /// <summary>
        /// The default of 0 equals the first key offered by LoadTypeItems, so a newly created row
        /// starts on that entry of the drop-down.
        /// </summary>
        private Int32 mLoadType;

        /// <summary>
        /// Gives every quantity field a zero of the data type its property declares in
        /// QuantitySpecifications. A blank row therefore shows zeros, and the Equals call in each
        /// setter has an object to run on. When rows come from CreateRecords, all of these zeros
        /// are replaced straight away.
        /// </summary>
        public LoadsChordBranchesRecord_VM()
        {
            // Axial and shear values are created as ForceMagnitude, matching the ForceMagnitude
            // specification on their properties.
            mRightChordAxial = 0.0.FromDataType(DataType.ForceMagnitude);
            // Moments are created as Moment, matching the QuantitySpecifications
            // on the moment properties below. Keep the two in step.
            mRightChordMoment = 0.0.FromDataType(DataType.Moment);
            mRightChordShear = 0.0.FromDataType(DataType.ForceMagnitude);
            mLeftChordAxial = 0.0.FromDataType(DataType.ForceMagnitude);
            mLeftChordMoment = 0.0.FromDataType(DataType.Moment);
            mLeftChordShear = 0.0.FromDataType(DataType.ForceMagnitude);
            // The branch blocks repeat one pattern: axial as ForceMagnitude, then the in-plane and
            // out-of-plane moments as Moment.
            mBranch1Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch1InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch1OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch2Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch2InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch2OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch3Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch3InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch3OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch4Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch4InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch4OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch5Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch5InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch5OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch6Axial = 0.0.FromDataType(DataType.ForceMagnitude);
            mBranch6InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            mBranch6OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            // The point loads close the list as ForceMagnitude, matching columns 25 and 26.
            mPointLoadVert = 0.0.FromDataType(DataType.ForceMagnitude);
            mPointLoadHorz = 0.0.FromDataType(DataType.ForceMagnitude);
        }

        /// <summary>
        /// Supplies the choices for the LoadType column and shares Indexing(27) with the LoadType
        /// property; keep the two numbers equal if the columns are renumbered.
        /// </summary>
        [Indexing(27)]
        [ValuesList()]
        public static DisplayedKeyValuePair<Int32>[] LoadTypeItems()
        {
            // Builds a new array on each call with exactly two keys, 0 and 2. The display text
            // comes from the string resources. A controller record whose LoadType is 1 or any
            // other key is still copied into the row unchanged, but it matches no entry in this
            // list.
            return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, AISCTrussStrings.DROPDOWN_SER_00000001),
                                                       new DisplayedKeyValuePair<Int32>(2, AISCTrussStrings.DROPDOWN_SER_00000009) };
        }

        /// <summary>
        /// Description
        /// </summary>
        [Indexing(0)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_00000009), typeof(AISCTrussStrings), Width = 110.0)]
        public String Description { get { return mDescription;} set { if (mDescription != null && mDescription.Equals(value)) return; mDescription = value; } }

        /// <summary>
        /// Right Chord Axial
        /// </summary>
        [Indexing(1)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity RightChordAxial { get { return mRightChordAxial; } set { if (mRightChordAxial.Equals(value)) return; mRightChordAxial = value; } }

        /// <summary>
        /// Right Chord Moment
        /// </summary>
        [Indexing(2)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity RightChordMoment { get { return mRightChordMoment; } set { if (mRightChordMoment.Equals(value)) return; mRightChordMoment = value; } }

        /// <summary>
        /// Right Chord Shear
        /// </summary>
        [Indexing(3)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004B), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity RightChordShear { get { return mRightChordShear; } set { if (mRightChordShear.Equals(value)) return; mRightChordShear = value; } }

        /// <summary>
        /// Left Chord Axial
        /// </summary>
        [Indexing(4)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity LeftChordAxial { get { return mLeftChordAxial; } set { if (mLeftChordAxial.Equals(value)) return; mLeftChordAxial = value; } }

        /// <summary>
        /// Left Chord Moment
        /// </summary>
        [Indexing(5)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftChordMoment { get { return mLeftChordMoment; } set { if (mLeftChordMoment.Equals(value)) return; mLeftChordMoment = value; } }

        /// <summary>
        /// Left Chord Shear
        /// </summary>
        [Indexing(6)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004B), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity LeftChordShear { get { return mLeftChordShear; } set { if (mLeftChordShear.Equals(value)) return; mLeftChordShear = value; } }

        /// <summary>
        /// Branch 1 Axial
        /// </summary>
        [Indexing(7)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch1Axial { get { return mBranch1Axial; } set { if (mBranch1Axial.Equals(value)) return; mBranch1Axial = value; } }

        /// <summary>
        /// Branch 1 In-Plane Moment
        /// </summary>
        [Indexing(8)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch1InPlaneMoment { get { return mBranch1InPlaneMoment; } set { if (mBranch1InPlaneMoment.Equals(value)) return; mBranch1InPlaneMoment = value; } }

        /// <summary>
        /// Branch 1 Out-Of-Plane Moment
        /// </summary>
        [Indexing(9)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch1OutOfPlaneMoment { get { return mBranch1OutOfPlaneMoment; } set { if (mBranch1OutOfPlaneMoment.Equals(value)) return; mBranch1OutOfPlaneMoment = value; } }

        /// <summary>
        /// Branch 2 Axial
        /// </summary>
        [Indexing(10)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch2Axial { get { return mBranch2Axial; } set { if (mBranch2Axial.Equals(value)) return; mBranch2Axial = value; } }

        /// <summary>
        /// Branch 2 In-Plane Moment
        /// </summary>
        [Indexing(11)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch2InPlaneMoment { get { return mBranch2InPlaneMoment; } set { if (mBranch2InPlaneMoment.Equals(value)) return; mBranch2InPlaneMoment = value; } }

        /// <summary>
        /// Branch 2 Out-Of-Plane Moment
        /// </summary>
        [Indexing(12)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch2OutOfPlaneMoment { get { return mBranch2OutOfPlaneMoment; } set { if (mBranch2OutOfPlaneMoment.Equals(value)) return; mBranch2OutOfPlaneMoment = value; } }

        /// <summary>
        /// Branch 3 Axial
        /// </summary>
        [Indexing(13)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch3Axial { get { return mBranch3Axial; } set { if (mBranch3Axial.Equals(value)) return; mBranch3Axial = value; } }

        /// <summary>
        /// Branch 3 In-Plane Moment
        /// </summary>
        [Indexing(14)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch3InPlaneMoment { get { return mBranch3InPlaneMoment; } set { if (mBranch3InPlaneMoment.Equals(value)) return; mBranch3InPlaneMoment = value; } }

        /// <summary>
        /// Branch 3 Out-Of-Plane Moment
        /// </summary>
        [Indexing(15)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch3OutOfPlaneMoment { get { return mBranch3OutOfPlaneMoment; } set { if (mBranch3OutOfPlaneMoment.Equals(value)) return; mBranch3OutOfPlaneMoment = value; } }

        /// <summary>
        /// Branch 4 Axial
        /// </summary>
        [Indexing(16)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch4Axial { get { return mBranch4Axial; } set { if (mBranch4Axial.Equals(value)) return; mBranch4Axial = value; } }

        /// <summary>
        /// Branch 4 In-Plane Moment
        /// </summary>
        [Indexing(17)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch4InPlaneMoment { get { return mBranch4InPlaneMoment; } set { if (mBranch4InPlaneMoment.Equals(value)) return; mBranch4InPlaneMoment = value; } }

        /// <summary>
        /// Branch 4 Out-Of-Plane Moment
        /// </summary>
        [Indexing(18)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch4OutOfPlaneMoment { get { return mBranch4OutOfPlaneMoment; } set { if (mBranch4OutOfPlaneMoment.Equals(value)) return; mBranch4OutOfPlaneMoment = value; } }

        /// <summary>
        /// Branch 5 Axial
        /// </summary>
        [Indexing(19)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch5Axial { get { return mBranch5Axial; } set { if (mBranch5Axial.Equals(value)) return; mBranch5Axial = value; } }

        /// <summary>
        /// Branch 5 In-Plane Moment
        /// </summary>
        [Indexing(20)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch5InPlaneMoment { get { return mBranch5InPlaneMoment; } set { if (mBranch5InPlaneMoment.Equals(value)) return; mBranch5InPlaneMoment = value; } }

        /// <summary>
        /// Branch 5 Out-Of-Plane Moment
        /// </summary>
        [Indexing(21)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch5OutOfPlaneMoment { get { return mBranch5OutOfPlaneMoment; } set { if (mBranch5OutOfPlaneMoment.Equals(value)) return; mBranch5OutOfPlaneMoment = value; } }

        /// <summary>
        /// Branch 6 Axial
        /// </summary>
        [Indexing(22)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity Branch6Axial { get { return mBranch6Axial; } set { if (mBranch6Axial.Equals(value)) return; mBranch6Axial = value; } }

        /// <summary>
        /// Branch 6 In-Plane Moment
        /// </summary>
        [Indexing(23)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004A), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch6InPlaneMoment { get { return mBranch6InPlaneMoment; } set { if (mBranch6InPlaneMoment.Equals(value)) return; mBranch6InPlaneMoment = value; } }

        /// <summary>
        /// Branch 6 Out-Of-Plane Moment
        /// </summary>
        [Indexing(24)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004C), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Branch6OutOfPlaneMoment { get { return mBranch6OutOfPlaneMoment; } set { if (mBranch6OutOfPlaneMoment.Equals(value)) return; mBranch6OutOfPlaneMoment = value; } }


        /// <summary>
        /// Point Load Vert
        /// </summary>
        [Indexing(25)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000004B), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity PointLoadVert { get { return mPointLoadVert; } set { if (mPointLoadVert.Equals(value)) return; mPointLoadVert = value; } }

        /// <summary>
        /// Point Load Horz
        /// </summary>
        [Indexing(26)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_0000000E), typeof(AISCTrussStrings), Width = 50.0)]
        [QuantitySpecifications(DataType.ForceMagnitude, false)]
        public Quantity PointLoadHorz { get { return mPointLoadHorz; } set { if (mPointLoadHorz.Equals(value)) return; mPointLoadHorz = value; } }

        /// <summary>
        /// Load Type
        /// </summary>
        [Indexing(27)]
        [ControlsBuilder.Annotations.Column(nameof(AISCTrussStrings.LABEL_SER_00000011), typeof(AISCTrussStrings), Width = 100.0)]

        public Int32 LoadType { get { return mLoadType; } set { if (mLoadType.Equals(value)) return; mLoadType = value; } }
    }

    /// <summary>
    /// Display View Model class used to bind datagridview element to a list
    /// 
    /// This class converts the controller records to and from an array of LoadsChordBranchesRecord_VM
    /// </summary>
    public class LoadsChordBranches_VM
    {
        /// <summary>
        /// The wrapped controller collection, set only by the constructor, so the null initializer
        /// is always overwritten. Both Records accessors read or write it on every call; no rows
        /// are cached in this class.
        /// </summary>
        private readonly SpreadSheetData<ILoadsChordBranchesRecord> mData = null;

        /// <summary>
        /// Create Regular Records from controller records
        /// </summary>
        private LoadsChordBranchesRecord_VM[] CreateRecords()
        {
            // Builds one display row per controller record by copying each of the 28 values
            // through the row's setters.
            var lists = new List<LoadsChordBranchesRecord_VM>();

            // Rows keep the enumeration order of mData. An empty collection gives an empty array,
            // and a null mData throws here.
            foreach (var chordBranch in mData)
            {
                // A new row object is made for every record on every read. Replacing a value on a
                // returned row therefore changes nothing in mData until the array is assigned back
                // through the Records setter.
                var rec = new LoadsChordBranchesRecord_VM();
                // The description is passed through as is, including null; the row's setter stores
                // it because its own field starts null.
                rec.Description = chordBranch.Description;
                // Quantities are assigned as received, with no check or conversion here. The row's
                // Equals guard only stops a store when the value already matches the constructor's
                // zero.
                rec.RightChordAxial = chordBranch.RightChordAxial;
                rec.RightChordMoment = chordBranch.RightChordMoment;
                rec.RightChordShear = chordBranch.RightChordShear;
                rec.LeftChordAxial = chordBranch.LeftChordAxial;
                rec.LeftChordMoment = chordBranch.LeftChordMoment;
                rec.LeftChordShear = chordBranch.LeftChordShear;
                rec.Branch1Axial = chordBranch.Branch1Axial;
                rec.Branch1InPlaneMoment = chordBranch.Branch1InPlaneMoment;
                rec.Branch1OutOfPlaneMoment = chordBranch.Branch1OutOfPlaneMoment;
                rec.Branch2Axial = chordBranch.Branch2Axial;
                rec.Branch2InPlaneMoment = chordBranch.Branch2InPlaneMoment;
                rec.Branch2OutOfPlaneMoment = chordBranch.Branch2OutOfPlaneMoment;
                rec.Branch3Axial = chordBranch.Branch3Axial;
                rec.Branch3InPlaneMoment = chordBranch.Branch3InPlaneMoment;
                rec.Branch3OutOfPlaneMoment = chordBranch.Branch3OutOfPlaneMoment;
                rec.Branch4Axial = chordBranch.Branch4Axial;
                rec.Branch4InPlaneMoment = chordBranch.Branch4InPlaneMoment;
                rec.Branch4OutOfPlaneMoment = chordBranch.Branch4OutOfPlaneMoment;
                rec.Branch5Axial = chordBranch.Branch5Axial;
                rec.Branch5InPlaneMoment = chordBranch.Branch5InPlaneMoment;
                rec.Branch5OutOfPlaneMoment = chordBranch.Branch5OutOfPlaneMoment;
                rec.Branch6Axial = chordBranch.Branch6Axial;
                rec.Branch6InPlaneMoment = chordBranch.Branch6InPlaneMoment;
                rec.Branch6OutOfPlaneMoment = chordBranch.Branch6OutOfPlaneMoment;
                rec.PointLoadVert = chordBranch.PointLoadVert;
                rec.PointLoadHorz = chordBranch.PointLoadHorz;
                // The load type is copied as a plain integer, whether or not it is one of the keys
                // in LoadTypeItems.
                rec.LoadType = chordBranch.LoadType;
                lists.Add(rec);
            }
            // Returns a fresh array per read. Two reads of Records give two separate sets of rows
            // with equal contents.
            return lists.ToArray();
        }

        /// <summary>
        /// Assign Regular Records to controller records
        /// </summary>
        private void AssignRecords(LoadsChordBranchesRecord_VM[] Records)
        {
            // The output array is sized from the incoming rows. A null argument throws at
            // Records.Length, before anything is built or assigned to mData.
            ILoadsChordBranchesRecord[] chordBranches = new ILoadsChordBranchesRecord[Records.Length];

            // A running index that moves with the foreach, so controller record i comes from row i
            // and the grid order is kept.
            int i = 0;

            // Each row is mapped the same way as in CreateRecords but in the opposite direction;
            // the two lists of assignments must stay in step.
            foreach (var chordBranch in Records)
            {
                // Each entry is a newly created concrete controller record, not an update of an
                // existing one. Any member not copied below keeps whatever that class gives a new
                // instance.
                var rec = new Connection.LoadsChordBranchesRecord();
                // The row's description goes through unchanged, including null.
                rec.Description = chordBranch.Description;
                rec.RightChordAxial = chordBranch.RightChordAxial;
                rec.RightChordMoment = chordBranch.RightChordMoment;
                rec.RightChordShear = chordBranch.RightChordShear;
                rec.LeftChordAxial = chordBranch.LeftChordAxial;
                rec.LeftChordMoment = chordBranch.LeftChordMoment;
                rec.LeftChordShear = chordBranch.LeftChordShear;
                rec.Branch1Axial = chordBranch.Branch1Axial;
                rec.Branch1InPlaneMoment = chordBranch.Branch1InPlaneMoment;
                rec.Branch1OutOfPlaneMoment = chordBranch.Branch1OutOfPlaneMoment;
                rec.Branch2Axial = chordBranch.Branch2Axial;
                rec.Branch2InPlaneMoment = chordBranch.Branch2InPlaneMoment;
                rec.Branch2OutOfPlaneMoment = chordBranch.Branch2OutOfPlaneMoment;
                rec.Branch3Axial = chordBranch.Branch3Axial;
                rec.Branch3InPlaneMoment = chordBranch.Branch3InPlaneMoment;
                rec.Branch3OutOfPlaneMoment = chordBranch.Branch3OutOfPlaneMoment;
                rec.Branch4Axial = chordBranch.Branch4Axial;
                rec.Branch4InPlaneMoment = chordBranch.Branch4InPlaneMoment;
                rec.Branch4OutOfPlaneMoment = chordBranch.Branch4OutOfPlaneMoment;
                rec.Branch5Axial = chordBranch.Branch5Axial;
                rec.Branch5InPlaneMoment = chordBranch.Branch5InPlaneMoment;
                rec.Branch5OutOfPlaneMoment = chordBranch.Branch5OutOfPlaneMoment;
                rec.Branch6Axial = chordBranch.Branch6Axial;
                rec.Branch6InPlaneMoment = chordBranch.Branch6InPlaneMoment;
                rec.Branch6OutOfPlaneMoment = chordBranch.Branch6OutOfPlaneMoment;
                rec.PointLoadVert = chordBranch.PointLoadVert;
                rec.PointLoadHorz = chordBranch.PointLoadHorz;
                // LoadType goes back as the integer chosen in the row, which the drop-down limits
                // to 0 or 2 when the user edits it.
                rec.LoadType = chordBranch.LoadType;
                // Stores the record at the current position, then advances i. After the loop, i
                // equals Records.Length, so every slot is filled.
                chordBranches[i++] = rec;
            }
            
            // The whole array is handed to mData at once, so rows removed in the grid disappear
            // and added rows appear in a single assignment. An empty input array yields an empty
            // Data array.
            mData.Data = chordBranches;
        }

        /// <summary>
        /// Wraps the given collection without checking it. A null Data makes both Records accessors
        /// throw when they reach mData.
        /// </summary>
        public LoadsChordBranches_VM(SpreadSheetData<ILoadsChordBranchesRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// The loads, chord and branches records.
        /// </summary>
        public LoadsChordBranchesRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
    }
}
