/*
 * Presents connection load cases as editable spreadsheet rows and writes edited rows back.
 * LoadsTGBRecord_VM is one row. It holds a description, an axial force, moment and shear for the
 * right chord and for the left chord, an axial force for each of six branches, and a load type
 * chosen from a two-entry list. LoadsTGB_VM holds the SpreadSheetData it was built with. Reading
 * Records copies every stored ILoadsTGBRecord into a new row array, and setting Records turns each
 * row into a new LoadsTGBRecord and replaces the stored data in one assignment. Edits to a row
 * therefore reach the data only when the whole array is assigned back.
 */
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.Connections;
using System;
using System.Collections.Generic;
using System.Linq;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    // Loads Record VM
    [Serializable]
    [ColumnGroupHeading("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_00000097", typeof(NZSStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SER_00000098", typeof(NZSStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_DEP_00000003", typeof(NZSStrings), 7, 7)]
    [ColumnGroupHeading("LABEL_DEP_00000004", typeof(NZSStrings), 8, 8)]
    [ColumnGroupHeading("LABEL_DEP_00000005", typeof(NZSStrings), 9, 9)]
    [ColumnGroupHeading("LABEL_DEP_00000006", typeof(NZSStrings), 10, 10)]
    [ColumnGroupHeading("LABEL_DEP_00000007", typeof(NZSStrings), 11, 11)]
    [ColumnGroupHeading("LABEL_DEP_00000008", typeof(NZSStrings), 12, 12)]
    public class LoadsTGBRecord_VM
    {
        /// <summary>
        /// The Indexing values 0 to 13 match the ranges in the ColumnGroupHeading attributes on the
        /// class: 1 to 3 cover the right chord columns, 4 to 6 the left chord columns, and 7 to 12
        /// one branch each. Renumbering a column means moving any group range that covers it as
        /// well.
        /// </summary>
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        [Indexing(0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // mDescription starts null, so the null test keeps the first assignment from
                // calling Equals on null. Setting null later still goes through, because
                // Equals(null) is false for a non-null string.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }
        private string mDescription;

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(1)]
        public Quantity RightChordAxial
        {
            get { return mRightChordAxial; }
            set
            {
                // The setter does nothing else, so returning early on an equal value only skips
                // rewriting the field.
                if (mRightChordAxial.Equals(value)) return;
                mRightChordAxial = value;
            }
        }
        /// <summary>
        /// Starts as a zero force rather than the type's default, so a newly created row already
        /// holds a Force value in this column.
        /// </summary>
        private Quantity mRightChordAxial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_SER_00000099", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Moment, IsRatio: false)]
        [Indexing(2)]
        public Quantity RightChordMoment
        {
            get { return mRightChordMoment; }
            set
            {
                if (mRightChordMoment.Equals(value)) return;
                mRightChordMoment = value;
            }
        }
        /// <summary>
        /// The moment columns use the Moment data type in both the column specification and this
        /// zero default, while the chord axial and shear columns stay in Force.
        /// </summary>
        private Quantity mRightChordMoment = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Moment);

        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(3)]
        public Quantity RightChordShear
        {
            get { return mRightChordShear; }
            set
            {
                if (mRightChordShear.Equals(value)) return;
                mRightChordShear = value;
            }
        }
        private Quantity mRightChordShear = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        /// <summary>
        /// This label key repeats on the axial columns of both chords and of all six branches, so
        /// the group headings are what set these same-labelled columns apart.
        /// </summary>
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(4)]
        public Quantity LeftChordAxial
        {
            get { return mLeftChordAxial; }
            set
            {
                if (mLeftChordAxial.Equals(value)) return;
                mLeftChordAxial = value;
            }
        }
        private Quantity mLeftChordAxial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_SER_00000099", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Moment, IsRatio: false)]
        [Indexing(5)]
        public Quantity LeftChordMoment
        {
            get { return mLeftChordMoment; }
            set
            {
                if (mLeftChordMoment.Equals(value)) return;
                mLeftChordMoment = value;
            }
        }
        private Quantity mLeftChordMoment = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Moment);

        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(6)]
        public Quantity LeftChordShear
        {
            get { return mLeftChordShear; }
            set
            {
                if (mLeftChordShear.Equals(value)) return;
                mLeftChordShear = value;
            }
        }
        private Quantity mLeftChordShear = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        /// <summary>
        /// Each of branches 1 to 6 carries only an axial force and sits under its own one-column
        /// group heading, at positions 7 to 12.
        /// </summary>
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(7)]
        public Quantity Branch1Axial
        {
            get { return mBranch1Axial; }
            set
            {
                if (mBranch1Axial.Equals(value)) return;
                mBranch1Axial = value;
            }
        }
        private Quantity mBranch1Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(8)]
        public Quantity Branch2Axial
        {
            get { return mBranch2Axial; }
            set
            {
                if (mBranch2Axial.Equals(value)) return;
                mBranch2Axial = value;
            }
        }
        private Quantity mBranch2Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(9)]
        public Quantity Branch3Axial
        {
            get { return mBranch3Axial; }
            set
            {
                if (mBranch3Axial.Equals(value)) return;
                mBranch3Axial = value;
            }
        }
        private Quantity mBranch3Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(10)]
        public Quantity Branch4Axial
        {
            get { return mBranch4Axial; }
            set
            {
                if (mBranch4Axial.Equals(value)) return;
                mBranch4Axial = value;
            }
        }
        private Quantity mBranch4Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(11)]
        public Quantity Branch5Axial
        {
            get { return mBranch5Axial; }
            set
            {
                if (mBranch5Axial.Equals(value)) return;
                mBranch5Axial = value;
            }
        }
        private Quantity mBranch5Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(12)]
        public Quantity Branch6Axial
        {
            get { return mBranch6Axial; }
            set
            {
                if (mBranch6Axial.Equals(value)) return;
                mBranch6Axial = value;
            }
        }
        private Quantity mBranch6Axial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        /// <summary>
        /// Holds a key from LoadTypeItems, not a list position. The default 0 matches the first
        /// entry and 2 matches the second; the list has no entry for 1.
        /// </summary>
        [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
        [Indexing(13)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
        private int mLoadType;

        /// <summary>
        /// Shares Indexing 13 with LoadType, which ties this values list to that column. Each call
        /// returns a new array.
        /// </summary>
        [Indexing(13)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)
            };
        }

        /// <summary>
        /// Takes no arguments, so CreateRecords can create an empty row and fill it through the
        /// property setters.
        /// </summary>
        public LoadsTGBRecord_VM()
        {

        }

    }

    /// <summary>
    /// Links the shared SpreadSheetData to the row view models. It keeps no rows of its own, so
    /// every read of Records rebuilds them.
    /// </summary>
    public class LoadsTGB_VM
    {
        /// <summary>
        /// Set once in the constructor. Both reading and writing Records go through this object.
        /// </summary>
        private readonly SpreadSheetData<ILoadsTGBRecord> mData;

        /// <summary>
        /// Walks mData in its own order and copies each field into a fresh row; an empty data set
        /// gives an empty array. Because each call builds new rows, setting a property on a
        /// returned row does not change mData.
        /// </summary>
        private LoadsTGBRecord_VM[] CreateRecords()
        {
            List<LoadsTGBRecord_VM> tRows = new List<LoadsTGBRecord_VM>();
            foreach (ILoadsTGBRecord tRecord in mData)
            {
                LoadsTGBRecord_VM tRow = new LoadsTGBRecord_VM();
                tRow.Description = tRecord.Description;
                tRow.RightChordAxial = tRecord.RightChordAxial;
                tRow.RightChordMoment = tRecord.RightChordMoment;
                tRow.RightChordShear = tRecord.RightChordShear;
                tRow.LeftChordAxial = tRecord.LeftChordAxial;
                tRow.LeftChordMoment = tRecord.LeftChordMoment;
                tRow.LeftChordShear = tRecord.LeftChordShear;
                tRow.Branch1Axial = tRecord.Branch1Axial;
                tRow.Branch2Axial = tRecord.Branch2Axial;
                tRow.Branch3Axial = tRecord.Branch3Axial;
                tRow.Branch4Axial = tRecord.Branch4Axial;
                tRow.Branch5Axial = tRecord.Branch5Axial;
                tRow.Branch6Axial = tRecord.Branch6Axial;
                tRow.LoadType = tRecord.LoadType;
                tRows.Add(tRow);
            }
            return tRows.ToArray();
        }

        /// <summary>
        /// Builds one new LoadsTGBRecord per row and replaces mData.Data with the whole array, so
        /// records not in Records are dropped. A null array fails at Records.Length and a null row
        /// fails on its first property read, both before mData is touched.
        /// </summary>
        private void AssignRecords(LoadsTGBRecord_VM[] Records)
        {
            ILoadsTGBRecord[] tRecords = new ILoadsTGBRecord[Records.Length];
            // tIndex counts alongside the foreach, so each converted row lands in the slot
            // matching its position in Records. The array was sized to Records.Length, so every
            // slot gets filled.
            int tIndex = 0;
            foreach (LoadsTGBRecord_VM tRecord in Records)
            {
                LoadsTGBRecord tData = new LoadsTGBRecord();
                tData.Description = tRecord.Description;
                tData.RightChordAxial = tRecord.RightChordAxial;
                tData.RightChordMoment = tRecord.RightChordMoment;
                tData.RightChordShear = tRecord.RightChordShear;
                tData.LeftChordAxial = tRecord.LeftChordAxial;
                tData.LeftChordMoment = tRecord.LeftChordMoment;
                tData.LeftChordShear = tRecord.LeftChordShear;
                tData.Branch1Axial = tRecord.Branch1Axial;
                tData.Branch2Axial = tRecord.Branch2Axial;
                tData.Branch3Axial = tRecord.Branch3Axial;
                tData.Branch4Axial = tRecord.Branch4Axial;
                tData.Branch5Axial = tRecord.Branch5Axial;
                tData.Branch6Axial = tRecord.Branch6Axial;
                tData.LoadType = tRecord.LoadType;
                tRecords[tIndex] = tData;
                tIndex++;
            }
            // Assigning only after the loop means mData changes once, after every row has
            // converted.
            mData.Data = tRecords;
        }

        /// <summary>
        /// Stores the given data without reading it; rows are built from it on each read of
        /// Records.
        /// </summary>
        public LoadsTGB_VM(SpreadSheetData<ILoadsTGBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// A caller must change the rows and assign the array back for the changes to be stored,
        /// and that assignment replaces all stored records.
        /// </summary>
        public LoadsTGBRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

    }
}
