/*
 * Turns the TGB load cases held in a SpreadSheetData into editable grid rows and back. Each row
 * holds a description, right and left chord axial, moment and shear, six branch axial forces and a
 * load type. Reading Records on LoadsTGB_VM enumerates the data and copies each ILoadsTGBRecord
 * into a new LoadsTGBRecord_VM. Writing Records copies every row into a new LoadsTGBRecord and
 * replaces the whole data array in one assignment. LoadsTGBRecord_VM declares the grid layout
 * through attributes: Indexing sets each property's column position, Column sets its header and
 * width, and QuantitySpecifications sets its unit kind. No rows are kept between reads, so an
 * edited row reaches the data only when the array is assigned back.
 */
using ASConnectionDesign.LanguageStrings;

using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Each ColumnGroupHeading spans an inclusive range of Indexing positions. Positions 1-3 hold
    /// the right chord columns and 4-6 the left chord columns, and positions 7 to 12 get one
    /// heading each. LoadType at position 13 has no group. Changing the Indexing values on the
    /// properties without moving these ranges would put columns under the wrong heading.
    /// </summary>
    [Serializable][ColumnGroupHeading("LABEL_SER_00000004", typeof(ASStrings), 0, 0)][ColumnGroupHeading("LABEL_SER_00000250", typeof(ASStrings), 1, 3)][ColumnGroupHeading("LABEL_SER_00000251", typeof(ASStrings), 4, 6)][ColumnGroupHeading("LABEL_SER_0000022F", typeof(ASStrings), 7, 7)][ColumnGroupHeading("LABEL_SER_00000230", typeof(ASStrings), 8, 8)][ColumnGroupHeading("LABEL_SER_00000231", typeof(ASStrings), 9, 9)][ColumnGroupHeading("LABEL_SER_00000232", typeof(ASStrings), 10, 10)][ColumnGroupHeading("LABEL_SER_00000233", typeof(ASStrings), 11, 11)][ColumnGroupHeading("LABEL_SER_00000234", typeof(ASStrings), 12, 12)]
    public class LoadsTGBRecord_VM
    {
        string mDescription;
        Quantity mRightChordAxial;
        Quantity mRightChordMoment;
        Quantity mRightChordShear;
        Quantity mLeftChordAxial;
        Quantity mLeftChordMoment;
        Quantity mLeftChordShear;
        Quantity mBranch1Axial;
        Quantity mBranch2Axial;
        Quantity mBranch3Axial;
        Quantity mBranch4Axial;
        Quantity mBranch5Axial;
        Quantity mBranch6Axial;
        int mLoadType;

        /// <summary>
        /// Gives every quantity a zero of the unit kind its column declares: Force for axial and
        /// shear, MomentSmall for moments. Description stays null and LoadType stays 0, which is
        /// the first key LoadTypeItems offers.
        /// </summary>
        public LoadsTGBRecord_VM()
        {
            mRightChordAxial = 0.0.FromDataType(DataType.Force);
            mRightChordMoment = 0.0.FromDataType(DataType.MomentSmall);
            mRightChordShear = 0.0.FromDataType(DataType.Force);
            mLeftChordAxial = 0.0.FromDataType(DataType.Force);
            mLeftChordMoment = 0.0.FromDataType(DataType.MomentSmall);
            mLeftChordShear = 0.0.FromDataType(DataType.Force);
            mBranch1Axial = 0.0.FromDataType(DataType.Force);
            mBranch2Axial = 0.0.FromDataType(DataType.Force);
            mBranch3Axial = 0.0.FromDataType(DataType.Force);
            mBranch4Axial = 0.0.FromDataType(DataType.Force);
            mBranch5Axial = 0.0.FromDataType(DataType.Force);
            mBranch6Axial = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Supplies the choices for column 13 and is tied to the LoadType property by the shared
        /// Indexing value. Each pair maps a stored integer key to a displayed string; the keys here
        /// are 0 and 2. A new array is built on every call.
        /// </summary>
        [Indexing(13), ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002),
            };
        }

        [Indexing(0)][Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            // A null field always takes the new value. Otherwise an equal string is skipped, so
            // the field is written only when the text differs, and nothing else happens on a
            // write.
            set { if (mDescription != null && mDescription.Equals(value)) return; mDescription= value; }
        }

        [Indexing(1)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity RightChordAxial
        {
            get { return mRightChordAxial; }
            // Every quantity setter below follows the same pattern: the value is stored only when
            // Quantity.Equals reports a difference.
            set { if (mRightChordAxial.Equals(value)) return; mRightChordAxial = value; }
        }

        [Indexing(2)][Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.MomentSmall, false)]
        public Quantity RightChordMoment
        {
            get { return mRightChordMoment; }
            set { if (mRightChordMoment.Equals(value)) return; mRightChordMoment = value; }
        }

        [Indexing(3)][Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity RightChordShear
        {
            get { return mRightChordShear; }
            set { if (mRightChordShear.Equals(value)) return; mRightChordShear = value; }
        }

        /// <summary>
        /// The left chord columns reuse the right chord header keys for axial, moment and shear.
        /// Only the group headings over positions 1-3 and 4-6 tell the two sets apart.
        /// </summary>
        [Indexing(4)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftChordAxial
        {
            get { return mLeftChordAxial; }
            set { if (mLeftChordAxial.Equals(value)) return; mLeftChordAxial = value; }
        }

        [Indexing(5)][Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.MomentSmall, false)]
        public Quantity LeftChordMoment
        {
            get { return mLeftChordMoment; }
            set { if (mLeftChordMoment.Equals(value)) return; mLeftChordMoment = value; }
        }

        [Indexing(6)][Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftChordShear
        {
            get { return mLeftChordShear; }
            set { if (mLeftChordShear.Equals(value)) return; mLeftChordShear = value; }
        }

        /// <summary>
        /// All six branch columns share one header key; the separate group heading over each
        /// position from 7 to 12 distinguishes them.
        /// </summary>
        [Indexing(7)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch1Axial
        {
            get { return mBranch1Axial; }
            set { if (mBranch1Axial.Equals(value)) return; mBranch1Axial = value; }
        }

        [Indexing(8)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch2Axial
        {
            get { return mBranch2Axial; }
            set { if (mBranch2Axial.Equals(value)) return; mBranch2Axial = value; }
        }

        [Indexing(9)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch3Axial
        {
            get { return mBranch3Axial; }
            set { if (mBranch3Axial.Equals(value)) return; mBranch3Axial = value; }
        }

        [Indexing(10)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch4Axial
        {
            get { return mBranch4Axial; }
            set { if (mBranch4Axial.Equals(value)) return; mBranch4Axial = value; }
        }

        [Indexing(11)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch5Axial
        {
            get { return mBranch5Axial; }
            set { if (mBranch5Axial.Equals(value)) return; mBranch5Axial = value; }
        }

        [Indexing(12)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch6Axial
        {
            get { return mBranch6Axial; }
            set { if (mBranch6Axial.Equals(value)) return; mBranch6Axial = value; }
        }

        /// <summary>
        /// Holds the integer key chosen from LoadTypeItems, and both copy directions pass it
        /// through unchanged.
        /// </summary>
        [Indexing(13)][Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set { if (mLoadType.Equals(value)) return; mLoadType = value; }
        }
    }

    /// <summary>
    /// Holds no rows of its own; every read and write of Records goes straight to the wrapped
    /// SpreadSheetData.
    /// </summary>
    public class LoadsTGB_VM
    {

        private readonly SpreadSheetData<ILoadsTGBRecord> mData;
        /// <summary>
        /// Builds one row per record in enumeration order. For example, data with two records gives
        /// a two-element array whose element 0 comes from the first record, and empty data gives an
        /// empty array.
        /// </summary>
        private LoadsTGBRecord_VM[] CreateRecords()
        {
            List<LoadsTGBRecord_VM> resultList = new List<LoadsTGBRecord_VM>();

            foreach (ILoadsTGBRecord record in mData)
            {
                LoadsTGBRecord_VM vmrec = new LoadsTGBRecord_VM();
                vmrec.Description = record.Description;
                vmrec.RightChordAxial = record.RightChordAxial;
                vmrec.RightChordMoment = record.RightChordMoment;
                vmrec.RightChordShear = record.RightChordShear;
                vmrec.LeftChordAxial = record.LeftChordAxial;
                vmrec.LeftChordMoment = record.LeftChordMoment;
                vmrec.LeftChordShear = record.LeftChordShear;
                vmrec.Branch1Axial = record.Branch1Axial;
                vmrec.Branch2Axial = record.Branch2Axial;
                vmrec.Branch3Axial = record.Branch3Axial;
                vmrec.Branch4Axial = record.Branch4Axial;
                vmrec.Branch5Axial = record.Branch5Axial;
                vmrec.Branch6Axial = record.Branch6Axial;
                vmrec.LoadType = record.LoadType;
                resultList.Add(vmrec);
            }

            return resultList.ToArray();
        }

        /// <summary>
        /// Sizes the target array to the row count and fills it in the same order, with i advancing
        /// once per row from 0 to Length - 1. A null array throws at Records.Length, and a null row
        /// throws inside the loop. Both happen before mData.Data is assigned, so the previous
        /// records stay in place.
        /// </summary>
        private void AssignRecords(LoadsTGBRecord_VM[] Records)
        {
            var records = new ILoadsTGBRecord[Records.Length];
            int i = 0;
            foreach (LoadsTGBRecord_VM vmrec in Records)
            {
                LoadsTGBRecord rec = new LoadsTGBRecord();
                rec.Description = vmrec.Description;
                rec.RightChordAxial = vmrec.RightChordAxial;
                rec.RightChordMoment = vmrec.RightChordMoment;
                rec.RightChordShear = vmrec.RightChordShear;
                rec.LeftChordAxial = vmrec.LeftChordAxial;
                rec.LeftChordMoment = vmrec.LeftChordMoment;
                rec.LeftChordShear = vmrec.LeftChordShear;
                rec.Branch1Axial = vmrec.Branch1Axial;
                rec.Branch2Axial = vmrec.Branch2Axial;
                rec.Branch3Axial = vmrec.Branch3Axial;
                rec.Branch4Axial = vmrec.Branch4Axial;
                rec.Branch5Axial = vmrec.Branch5Axial;
                rec.Branch6Axial = vmrec.Branch6Axial;
                rec.LoadType = vmrec.LoadType;
                records[i++] = rec;
            }
            
            // One assignment replaces the whole record set, so rows dropped from the array vanish
            // from the data; records are not merged one by one.
            mData.Data = records;
        }

        /// <summary>
        /// Keeps the given data object rather than copying it, so changes made to it elsewhere
        /// appear on the next read of Records.
        /// </summary>
        public LoadsTGB_VM(SpreadSheetData<ILoadsTGBRecord> Data ) {
            mData = Data;
        }

        /// <summary>
        /// Each get builds new row objects, so two gets return distinct arrays. Editing a returned
        /// row changes nothing until an array is set, so an edit means get, change, then set.
        /// </summary>
        public LoadsTGBRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
    }
}
