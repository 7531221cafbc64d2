/*
 * Converts between stored ILoadsTGBRecord entries and LoadsTGBRecord_VM rows with thirteen
 * columns. The columns are a description; axial, moment and shear for the right chord and for the
 * left chord; and an axial value for each of six branches. LoadsTGB_VM reads by copying every
 * record into a new row. It writes by building new LoadsTGBRecord objects and replacing the
 * SpreadSheetData's Data array in one step. Because reads always yield new rows, edits reach the
 * stored data only when the edited array is assigned back to Records.
 */
using System;
using System.ComponentModel;
using General.Core;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsTGB_VM
    {
        /// <summary>
        /// Both conversion directions work on this one data set. It is readonly, so only its
        /// contents change, through Data.
        /// </summary>
        private readonly SpreadSheetData<ILoadsTGBRecord> mData;
        
        /// <summary>
        /// Copies all thirteen fields per record in enumeration order. No data gives an empty
        /// array, not null.
        /// </summary>
        private LoadsTGBRecord_VM[] CreateRecords()
        {
            var list = new System.Collections.Generic.List<LoadsTGBRecord_VM>();
            foreach(var rec in mData)
            {
                var newrec                    = new LoadsTGBRecord_VM();
                newrec.Description            = rec.Description;
                newrec.RightChordAxial        = rec.RightChordAxial;
                newrec.RightChordMoment       = rec.RightChordMoment;
                newrec.RightChordShear        = rec.RightChordShear;
                newrec.LeftChordAxial         = rec.LeftChordAxial;
                newrec.LeftChordMoment        = rec.LeftChordMoment;
                newrec.LeftChordShear         = rec.LeftChordShear;
                newrec.Branch1Axial           = rec.Branch1Axial;
                newrec.Branch2Axial           = rec.Branch2Axial;
                newrec.Branch3Axial           = rec.Branch3Axial;
                newrec.Branch4Axial           = rec.Branch4Axial;
                newrec.Branch5Axial           = rec.Branch5Axial;
                newrec.Branch6Axial           = rec.Branch6Axial;
                list.Add(newrec);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Output length equals input length and order is kept, so row i becomes record i. An empty
        /// input clears the data. A null array or null row throws a NullReferenceException before
        /// Data is touched, leaving the stored data as it was.
        /// </summary>
        private void AssignRecords(LoadsTGBRecord_VM[] Records)
        {
            var newrecords = new ILoadsTGBRecord[Records.Length];
            var index = 0;
            foreach(var rec in Records)
            {
                var newrec                    = new LoadsTGBRecord();
                newrec.Description            = rec.Description;
                newrec.RightChordAxial        = rec.RightChordAxial;
                newrec.RightChordMoment       = rec.RightChordMoment;
                newrec.RightChordShear        = rec.RightChordShear;
                newrec.LeftChordAxial         = rec.LeftChordAxial;
                newrec.LeftChordMoment        = rec.LeftChordMoment;
                newrec.LeftChordShear         = rec.LeftChordShear;
                newrec.Branch1Axial           = rec.Branch1Axial;
                newrec.Branch2Axial           = rec.Branch2Axial;
                newrec.Branch3Axial           = rec.Branch3Axial;
                newrec.Branch4Axial           = rec.Branch4Axial;
                newrec.Branch5Axial           = rec.Branch5Axial;
                newrec.Branch6Axial           = rec.Branch6Axial;
                newrecords[index]             = newrec;
                index++;
            }
            mData.Data = newrecords;
        }

        public LoadsTGB_VM(SpreadSheetData<ILoadsTGBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get runs a full copy, creating one new row per record. Two reads return distinct
        /// arrays.
        /// </summary>
        public LoadsTGBRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    /// <summary>
    /// Group heading ranges follow the Indexing numbers below. Range 1–3 covers the right chord's
    /// axial, moment and shear, and 4–6 covers the left chord's. Positions 7 through 12 each get a
    /// single-column range, giving every branch its own heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_CAR_0000000E", typeof(CSAStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_CAR_0000000F", typeof(CSAStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_CAR_00000010", typeof(CSAStrings), 7, 7)]
    [ColumnGroupHeading("LABEL_CAR_00000011", typeof(CSAStrings), 8, 8)]
    [ColumnGroupHeading("LABEL_CAR_00000012", typeof(CSAStrings), 9, 9)]
    [ColumnGroupHeading("LABEL_CAR_00000013", typeof(CSAStrings), 10, 10)]
    [ColumnGroupHeading("LABEL_CAR_00000014", typeof(CSAStrings), 11, 11)]
    [ColumnGroupHeading("LABEL_CAR_00000015", typeof(CSAStrings), 12, 12)]
    public class LoadsTGBRecord_VM
    {
        /// <summary>
        /// Description has no initial value and stays null until set. Every Quantity field is given
        /// a zero value in the constructor.
        /// </summary>
        string mDescription;
        Quantity mRightChordAxial, mRightChordMoment, mRightChordShear, mLeftChordAxial, mLeftChordMoment, mLeftChordShear, mBranch1Axial, mBranch2Axial, mBranch3Axial, mBranch4Axial, mBranch5Axial, mBranch6Axial;

        /// <summary>
        /// The right and left chord moments get the MOMENT data type and the other ten quantities
        /// get FORCE, matching each property's QuantitySpecifications. A new row therefore holds
        /// zero quantities rather than null ones.
        /// </summary>
        public LoadsTGBRecord_VM()
        {
            mRightChordAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mRightChordMoment = QuantityExtensions.FromDataType(0.0, DataType.MOMENT);
            mRightChordShear = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mLeftChordAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mLeftChordMoment = QuantityExtensions.FromDataType(0.0, DataType.MOMENT);
            mLeftChordShear = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch1Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch2Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch3Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch4Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch5Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mBranch6Axial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
        }

        [Indexing(0)]
        [Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The comparison is skipped while the field is null, so the first value, null
                // included, is always stored. After that, an ordinal, case-sensitive match leaves
                // the field as it is.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        /// <summary>
        /// The same label key serves all eight axial columns. The group headings over 1–3, 4–6 and
        /// each of 7–12 tell them apart. Every quantity column in this record is 50 wide.
        /// </summary>
        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity RightChordAxial
        {
            get { return mRightChordAxial; }
            set
            {
                // Equality is checked through Equals on the current value. An equal value leaves
                // the field untouched, and the setter does nothing beyond storing the value.
                if (mRightChordAxial.Equals(value))
                    return;
                mRightChordAxial = value;
            }
        }

        /// <summary>
        /// Both chord moments use the same label key. The moment data type comes from
        /// QuantitySpecifications, not from the label.
        /// </summary>
        [Indexing(2)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_CAR_00000016", typeof(CSAStrings), Width = 50)]
        public Quantity RightChordMoment
        {
            get { return mRightChordMoment; }
            set
            {
                if (mRightChordMoment.Equals(value))
                    return;
                mRightChordMoment = value;
            }
        }

        /// <summary>
        /// The shear columns on both chords share one label key and the FORCE data type, the same
        /// kind as the axial columns.
        /// </summary>
        [Indexing(3)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 50)]
        public Quantity RightChordShear
        {
            get { return mRightChordShear; }
            set
            {
                if (mRightChordShear.Equals(value))
                    return;
                mRightChordShear = value;
            }
        }

        /// <summary>
        /// Left chord columns 4–6 mirror right chord columns 1–3 in label key, width and data type.
        /// </summary>
        [Indexing(4)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity LeftChordAxial
        {
            get { return mLeftChordAxial; }
            set
            {
                if (mLeftChordAxial.Equals(value))
                    return;
                mLeftChordAxial = value;
            }
        }

        [Indexing(5)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_CAR_00000016", typeof(CSAStrings), Width = 50)]
        public Quantity LeftChordMoment
        {
            get { return mLeftChordMoment; }
            set
            {
                if (mLeftChordMoment.Equals(value))
                    return;
                mLeftChordMoment = value;
            }
        }

        [Indexing(6)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 50)]
        public Quantity LeftChordShear
        {
            get { return mLeftChordShear; }
            set
            {
                if (mLeftChordShear.Equals(value))
                    return;
                mLeftChordShear = value;
            }
        }

        /// <summary>
        /// Indexing 7 through 12 map the six branches in order. Each branch sits alone under its
        /// own group heading.
        /// </summary>
        [Indexing(7)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch1Axial
        {
            get { return mBranch1Axial; }
            set
            {
                if (mBranch1Axial.Equals(value))
                    return;
                mBranch1Axial = value;
            }
        }

        [Indexing(8)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch2Axial
        {
            get { return mBranch2Axial; }
            set
            {
                if (mBranch2Axial.Equals(value))
                    return;
                mBranch2Axial = value;
            }
        }

        [Indexing(9)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch3Axial
        {
            get { return mBranch3Axial; }
            set
            {
                if (mBranch3Axial.Equals(value))
                    return;
                mBranch3Axial = value;
            }
        }

        [Indexing(10)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch4Axial
        {
            get { return mBranch4Axial; }
            set
            {
                if (mBranch4Axial.Equals(value))
                    return;
                mBranch4Axial = value;
            }
        }

        [Indexing(11)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch5Axial
        {
            get { return mBranch5Axial; }
            set
            {
                if (mBranch5Axial.Equals(value))
                    return;
                mBranch5Axial = value;
            }
        }

        /// <summary>
        /// This is the last column, at position 12, which is the upper end of the final group
        /// heading range.
        /// </summary>
        [Indexing(12)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 50)]
        public Quantity Branch6Axial
        {
            get { return mBranch6Axial; }
            set
            {
                if (mBranch6Axial.Equals(value))
                    return;
                mBranch6Axial = value;
            }
        }
    }
}
