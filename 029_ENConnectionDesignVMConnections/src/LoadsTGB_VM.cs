/*
 * Presents load combinations for a chord-and-branch connection in a grid and writes edits back to
 * the model. LoadsTGBRecord_VM is one row holding a description and axial, moment and shear
 * quantities for a right and a left chord. The row also carries axial quantities for six branches
 * and an integer load type offered from a two-entry list. Attributes set each column's order,
 * label key, width and data type, and group columns under headings by index range. LoadsTGB_VM
 * copies the SpreadSheetData source into new rows when Records is read, and assigning Records
 * rebuilds model records and replaces the source's Data array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;


namespace ENConnectionDesignVM.Connections
{
    /// VM Description for Loads TGB Record
    [Serializable]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_SCR_0000000D", typeof(ENStrings), 0,0)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000020", typeof(ENStrings), 1,3)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000021", typeof(ENStrings), 4,6)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000022", typeof(ENStrings), 7,7)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000023", typeof(ENStrings), 8,8)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000024", typeof(ENStrings), 9,9)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000025", typeof(ENStrings), 10,10)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000026", typeof(ENStrings), 11,11)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_JOA_00000027", typeof(ENStrings), 12,12)]
    public class LoadsTGBRecord_VM
    {
        #region Private members

        /// <summary>
        /// Description of Combination
        /// </summary>
        private string mDescription;
        /// <summary>
        /// Axial Force in Right Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mRightChordAxial;
        /// <summary>
        /// Moment in Right Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mRightChordMoment;
        /// <summary>
        /// Shear Force in Right Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mRightChordShear;
        /// <summary>
        /// Axial Force in Left Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftChordAxial;
        /// <summary>
        /// Moment in Left Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftChordMoment;
        /// <summary>
        /// Shear Force in Left Chord
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftChordShear;
        /// <summary>
        /// Axial Force in Branch 1
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch1Axial;
        /// <summary>
        /// Axial Force in Branch 2
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch2Axial;
        /// <summary>
        /// Axial Force in Branch 3
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch3Axial;
        /// <summary>
        /// Axial Force in Branch 4
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch4Axial;
        /// <summary>
        /// Axial Force in Branch 5
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch5Axial;
        /// <summary>
        /// Axial Force in Branch 6
        /// </summary>
        private Bentley.Structural.Units.Quantity mBranch6Axial;
        /// <summary>
        /// Tension or Compression
        /// </summary>
        private int mLoadType;

        #endregion

        #region Constructor

        /// <summary>
        /// Sets every quantity to zero with its data type. Shears and axial forces use
        /// CompressionForce, and the two chord moments use MomentM3, matching the property
        /// attributes. Description stays null. LoadType keeps the int default 0, which is the key
        /// of the first entry in LoadTypeItems.
        /// </summary>
        public LoadsTGBRecord_VM()
        {
            mRightChordAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mRightChordMoment = 0.0.FromDataType(General.Core.DataType.MomentM3);
            mRightChordShear = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mLeftChordAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mLeftChordMoment = 0.0.FromDataType(General.Core.DataType.MomentM3);
            mLeftChordShear = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch1Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch2Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch3Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch4Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch5Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mBranch6Axial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
        }

        #endregion

        #region Value Lists
        /// <summary>
        /// Supplies the dropdown entries for LoadType and carries the same Indexing value, 13, as
        /// that property. The keys are 0 and 2, with no entry for 1. A stored LoadType other than
        /// these two has no matching item, and a new array is built on every call.
        /// </summary>
        [General.Core.Indexing(13)]
        [General.Core.ValuesListAttribute()]
        public static General.Core.DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new General.Core.DisplayedKeyValuePair<int>[] { 
				new General.Core.DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000001), 
				new General.Core.DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000002)  };
        }
        #endregion

        #region VM Model Properties

        /// <summary>
        /// Index 0 falls in the first heading range, (0, 0), so the description has a heading to
        /// itself. The setter skips the store only when the current text is non-null and equal. A
        /// null current value is always overwritten, and assigning null replaces any text.
        /// </summary>
        [General.Core.Indexing(0)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Indexes 1 to 3 are the right chord's axial, moment and shear columns under the second
        /// heading range. The same three label keys repeat for the left chord at 4 to 6, so the two
        /// chords differ only by heading.
        /// </summary>
        [General.Core.Indexing(1)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity RightChordAxial
        {
            get
            {
                return mRightChordAxial;
            }
            set
            {
                if (mRightChordAxial.Equals(value))
                    return;
                mRightChordAxial = value;
            }
        }

        /// <summary>
        /// Moment columns use MomentM3. The shear columns use CompressionForce, the same data type
        /// as every axial column.
        /// </summary>
        [General.Core.Indexing(2)]
        [General.ControlsBuilder.Annotations.Column("LABEL_JOA_00000029", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.MomentM3, false)]
        public Bentley.Structural.Units.Quantity RightChordMoment
        {
            get
            {
                return mRightChordMoment;
            }
            set
            {
                if (mRightChordMoment.Equals(value))
                    return;
                mRightChordMoment = value;
            }
        }

        /// <summary>
        /// Like the other quantity setters, this one returns early when Quantity.Equals matches.
        /// Nothing else runs on a change, so the result is the same as assigning directly.
        /// </summary>
        [General.Core.Indexing(3)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity RightChordShear
        {
            get
            {
                return mRightChordShear;
            }
            set
            {
                if (mRightChordShear.Equals(value))
                    return;
                mRightChordShear = value;
            }
        }

        /// <summary>
        /// Starts the left chord range, 4 to 6, with the same label key and data type as
        /// RightChordAxial.
        /// </summary>
        [General.Core.Indexing(4)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity LeftChordAxial
        {
            get
            {
                return mLeftChordAxial;
            }
            set
            {
                if (mLeftChordAxial.Equals(value))
                    return;
                mLeftChordAxial = value;
            }
        }

        [General.Core.Indexing(5)]
        [General.ControlsBuilder.Annotations.Column("LABEL_JOA_00000029", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.MomentM3, false)]
        public Bentley.Structural.Units.Quantity LeftChordMoment
        {
            get
            {
                return mLeftChordMoment;
            }
            set
            {
                if (mLeftChordMoment.Equals(value))
                    return;
                mLeftChordMoment = value;
            }
        }

        [General.Core.Indexing(6)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity LeftChordShear
        {
            get
            {
                return mLeftChordShear;
            }
            set
            {
                if (mLeftChordShear.Equals(value))
                    return;
                mLeftChordShear = value;
            }
        }

        /// <summary>
        /// Indexes 7 to 12 are the branch columns. Each has a single-index heading range of its
        /// own, and all six share one label key, so the heading is the only per-branch label.
        /// </summary>
        [General.Core.Indexing(7)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch1Axial
        {
            get
            {
                return mBranch1Axial;
            }
            set
            {
                if (mBranch1Axial.Equals(value))
                    return;
                mBranch1Axial = value;
            }
        }

        [General.Core.Indexing(8)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch2Axial
        {
            get
            {
                return mBranch2Axial;
            }
            set
            {
                if (mBranch2Axial.Equals(value))
                    return;
                mBranch2Axial = value;
            }
        }

        [General.Core.Indexing(9)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch3Axial
        {
            get
            {
                return mBranch3Axial;
            }
            set
            {
                if (mBranch3Axial.Equals(value))
                    return;
                mBranch3Axial = value;
            }
        }

        [General.Core.Indexing(10)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch4Axial
        {
            get
            {
                return mBranch4Axial;
            }
            set
            {
                if (mBranch4Axial.Equals(value))
                    return;
                mBranch4Axial = value;
            }
        }

        [General.Core.Indexing(11)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch5Axial
        {
            get
            {
                return mBranch5Axial;
            }
            set
            {
                if (mBranch5Axial.Equals(value))
                    return;
                mBranch5Axial = value;
            }
        }

        /// <summary>
        /// Index 12 is the last grouped column, because the heading ranges declared on the class
        /// end at 12.
        /// </summary>
        [General.Core.Indexing(12)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Branch6Axial
        {
            get
            {
                return mBranch6Axial;
            }
            set
            {
                if (mBranch6Axial.Equals(value))
                    return;
                mBranch6Axial = value;
            }
        }
        /// <summary>
        /// Index 13 lies outside every heading range. LoadType is a plain int with no
        /// QuantitySpecifications. The setter does not check the value against the keys from
        /// LoadTypeItems, so any int is stored.
        /// </summary>
        [General.Core.Indexing(13)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000014", typeof(ENStrings), Width = 100.0)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }
            set
            {
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }

        #endregion

    }


    /// <summary>
    /// Holds only the source reference; rows exist only as copies made on each read of Records.
    /// </summary>
    public class LoadsTGB_VM
    {
        #region Private Members
        /// <summary>
        /// Interface to Data
        /// </summary>
        private readonly General.Core.SpreadSheetData<ILoadsTGBRecord> mData;
        #endregion

        #region Private Methods

        /// Create the VM Records from the Model data
        private LoadsTGBRecord_VM[] CreateRecords()
        {
            // Rows follow the source's enumeration order. An empty source yields an empty array,
            // and a null source throws at the foreach.
            List<LoadsTGBRecord_VM> rec = new List<LoadsTGBRecord_VM>();
            foreach (ILoadsTGBRecord item in mData)
            {
                // Each source record gets a new row with all fourteen values copied: the
                // description, twelve quantities and LoadType. Editing a returned row leaves the
                // model unchanged until Records is assigned.
                LoadsTGBRecord_VM rec1 = new LoadsTGBRecord_VM();
                rec1.Description = item.Description;
                rec1.RightChordAxial = item.RightChordAxial;
                rec1.RightChordMoment = item.RightChordMoment;
                rec1.RightChordShear = item.RightChordShear;
                rec1.LeftChordAxial = item.LeftChordAxial;
                rec1.LeftChordMoment = item.LeftChordMoment;
                rec1.LeftChordShear = item.LeftChordShear;
                rec1.Branch1Axial = item.Branch1Axial;
                rec1.Branch2Axial = item.Branch2Axial;
                rec1.Branch3Axial = item.Branch3Axial;
                rec1.Branch4Axial = item.Branch4Axial;
                rec1.Branch5Axial = item.Branch5Axial;
                rec1.Branch6Axial = item.Branch6Axial;
                // LoadType is copied as read, so a value with no entry in LoadTypeItems passes
                // through unchanged.
                rec1.LoadType = item.LoadType;

                rec.Add(rec1);
            }

            return rec.ToArray();
        }

        /// Assign the VM Records to Model data
        private void AssignRecords(LoadsTGBRecord_VM[] Records)
        {
            // The array is sized from Records.Length, so the counter stays in bounds. A null
            // argument throws here, before mData is touched.
            ILoadsTGBRecord[] dataItems = new ILoadsTGBRecord[Records.Length];
            int i = 0;
            foreach (LoadsTGBRecord_VM item in Records)
            {
                // Creates one new model record per row. A null row throws on its first read, and
                // mData.Data keeps its old contents because the assignment is still ahead.
                LoadsTGBRecord rec1 = new LoadsTGBRecord();
                rec1.Description = item.Description;
                rec1.RightChordAxial = item.RightChordAxial;
                rec1.RightChordMoment = item.RightChordMoment;
                rec1.RightChordShear = item.RightChordShear;
                rec1.LeftChordAxial = item.LeftChordAxial;
                rec1.LeftChordMoment = item.LeftChordMoment;
                rec1.LeftChordShear = item.LeftChordShear;
                rec1.Branch1Axial = item.Branch1Axial;
                rec1.Branch2Axial = item.Branch2Axial;
                rec1.Branch3Axial = item.Branch3Axial;
                rec1.Branch4Axial = item.Branch4Axial;
                rec1.Branch5Axial = item.Branch5Axial;
                rec1.Branch6Axial = item.Branch6Axial;
                rec1.LoadType = item.LoadType;

                dataItems[i++] = rec1;
            }

            // One assignment replaces the whole record set. Rows left out of the array are removed
            // from the model, and an empty array clears it.
            mData.Data = dataItems;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Stores the source without a null check in a readonly field, so this object is bound to
        /// one source for its lifetime.
        /// </summary>
        public LoadsTGB_VM(General.Core.SpreadSheetData<ILoadsTGBRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region VM Model Properties
        /// Model properties
        public LoadsTGBRecord_VM[] Records
        {
            // Each read builds a new array, so two reads are never the same object.
            get
            {
                return CreateRecords();
            }
            // Writing back goes through AssignRecords. Assigning the same array twice creates two
            // separate sets of model records with equal values.
            set
            {
                AssignRecords(value);
            }
        }
        #endregion
    }


}
