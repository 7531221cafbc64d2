/*
 * Shows stored truss load records as grid rows and copies edited rows back. LoadsTGBRecord_VM is
 * one row: a description plus twelve force and moment quantities. Its attributes give each
 * property a column position, a localized header, a width and a quantity kind, and group
 * neighbouring columns under shared headings. LoadsTGB_VM wraps a SpreadSheetData of
 * ILoadsTGBRecord. Reading Records copies each stored record into a new row object; assigning
 * Records builds a new LoadsTGBRecord per row and replaces the stored data as a whole. Rows are
 * detached copies, so edits reach the stored data only when the edited array is assigned back to
 * Records.
 */
using AISCConnectionDesign.Connections;
using General.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AISCConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The group heading ranges refer to the Indexing numbers of the properties below. Range 1 to 3
    /// spans RightChordAxial, RightChordMoment and RightChordShear, and range 4 to 6 spans the
    /// three left chord columns. Indexes 7 to 12 each get their own heading over a single branch
    /// column. Changing an Indexing value means updating these ranges as well.
    /// </summary>
    [System.Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000087", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000088", typeof(AISCStrings), 4, 6)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000081", typeof(AISCStrings), 7, 7)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000082", typeof(AISCStrings), 8, 8)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000083", typeof(AISCStrings), 9, 9)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000084", typeof(AISCStrings), 10, 10)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000085", typeof(AISCStrings), 11, 11)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000086", typeof(AISCStrings), 12, 12)]
    public class LoadsTGBRecord_VM
    {
        /// <summary>
        /// Description starts as null, while every quantity field is given a zero in the
        /// constructor.
        /// </summary>
        private string mDescription;
        private Bentley.Structural.Units.Quantity mRightChordAxial;
        private Bentley.Structural.Units.Quantity mRightChordMoment;
        private Bentley.Structural.Units.Quantity mRightChordShear;
        private Bentley.Structural.Units.Quantity mLeftChordAxial;
        private Bentley.Structural.Units.Quantity mLeftChordMoment;
        private Bentley.Structural.Units.Quantity mLeftChordShear;
        private Bentley.Structural.Units.Quantity mBranch1Axial;
        private Bentley.Structural.Units.Quantity mBranch2Axial;
        private Bentley.Structural.Units.Quantity mBranch3Axial;
        private Bentley.Structural.Units.Quantity mBranch4Axial;
        private Bentley.Structural.Units.Quantity mBranch5Axial;
        private Bentley.Structural.Units.Quantity mBranch6Axial;

        /// <summary>
        /// Gives each quantity a zero of its declared data type: Force for axial and shear, and
        /// Moment for the two chord moments. A new row therefore starts with typed zero values that
        /// agree with the QuantitySpecifications on each property.
        /// </summary>
        public LoadsTGBRecord_VM()
        {
            mRightChordAxial = 0.0.FromDataType(General.Core.DataType.Force);
            mRightChordMoment = 0.0.FromDataType(General.Core.DataType.Moment);
            mRightChordShear = 0.0.FromDataType(General.Core.DataType.Force);
            mLeftChordAxial = 0.0.FromDataType(General.Core.DataType.Force);
            mLeftChordMoment = 0.0.FromDataType(General.Core.DataType.Moment);
            mLeftChordShear = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch1Axial = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch2Axial = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch3Axial = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch4Axial = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch5Axial = 0.0.FromDataType(General.Core.DataType.Force);
            mBranch6Axial = 0.0.FromDataType(General.Core.DataType.Force);
        }

        /// <summary>
        /// Indexing 0 places this column first, and its width of 110 is wider than the 50 used by
        /// the numeric columns.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null check comes first so Equals is never called on a null field; while the
                // field is null, any value, including null, is stored. Once the field is set, an
                // equal string is ignored, and a different string or null replaces it.
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Declared as a Force quantity, which matches the zero created for this field in the
        /// constructor.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity RightChordAxial
        {
            get { return mRightChordAxial; }
            set
            {
                // When Equals reports the incoming quantity equal to the stored one, the setter
                // returns without storing; otherwise the new value replaces it. The remaining
                // quantity setters follow the same pattern.
                if (mRightChordAxial.Equals(value))
                    return;
                mRightChordAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SER_00000089", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Bentley.Structural.Units.Quantity RightChordMoment
        {
            get { return mRightChordMoment; }
            set
            {
                if (mRightChordMoment.Equals(value))
                    return;
                mRightChordMoment = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity RightChordShear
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
        /// Uses the same column labels as the right chord columns. Only the group headings over
        /// indexes 1 to 3 and 4 to 6 tell the two sets apart on screen.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity LeftChordAxial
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
        [Column("LABEL_SER_00000089", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Bentley.Structural.Units.Quantity LeftChordMoment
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
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity LeftChordShear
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
        /// All six branch columns share one axial label, and each sits alone under its own group
        /// heading, at indexes 7 through 12.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch1Axial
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
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch2Axial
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
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch3Axial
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
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch4Axial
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
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch5Axial
        {
            get { return mBranch5Axial; }
            set
            {
                if (mBranch5Axial.Equals(value))
                    return;
                mBranch5Axial = value;
            }
        }

        [Indexing(12)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Branch6Axial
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

    /// <summary>
    /// Adapter between the stored ILoadsTGBRecord collection and the row objects bound to the grid.
    /// It keeps no rows of its own, only the SpreadSheetData reference.
    /// </summary>
    public class LoadsTGB_VM
    {
        /// <summary>
        /// The wrapped data object is fixed at construction, but its Data contents are replaced on
        /// each Records assignment.
        /// </summary>
        private readonly SpreadSheetData<ILoadsTGBRecord> mData;

        /// <summary>
        /// Builds a fresh row for each stored record, in enumeration order, so every call returns
        /// new objects. Two reads of Records give different arrays with equal contents.
        /// </summary>
        private LoadsTGBRecord_VM[] CreateRecords()
        {
            List<LoadsTGBRecord_VM> aRecordList = new List<LoadsTGBRecord_VM>();
            foreach (ILoadsTGBRecord aConnectionRecord in mData)
            {
                // Each property goes through the row's setter, so its equality guard runs. For
                // Description the new row's field is still null here, so the stored text is always
                // copied.
                LoadsTGBRecord_VM newRecord = new LoadsTGBRecord_VM();
                newRecord.Description = aConnectionRecord.Description;
                newRecord.RightChordAxial = aConnectionRecord.RightChordAxial;
                newRecord.RightChordMoment = aConnectionRecord.RightChordMoment;
                newRecord.RightChordShear = aConnectionRecord.RightChordShear;
                newRecord.LeftChordAxial = aConnectionRecord.LeftChordAxial;
                newRecord.LeftChordMoment = aConnectionRecord.LeftChordMoment;
                newRecord.LeftChordShear = aConnectionRecord.LeftChordShear;
                newRecord.Branch1Axial = aConnectionRecord.Branch1Axial;
                newRecord.Branch2Axial = aConnectionRecord.Branch2Axial;
                newRecord.Branch3Axial = aConnectionRecord.Branch3Axial;
                newRecord.Branch4Axial = aConnectionRecord.Branch4Axial;
                newRecord.Branch5Axial = aConnectionRecord.Branch5Axial;
                newRecord.Branch6Axial = aConnectionRecord.Branch6Axial;

                aRecordList.Add(newRecord);
            }
            // With no stored records, the result is an empty array rather than null.
            return aRecordList.ToArray();
        }

        /// <summary>
        /// Records must not be null, because its Length sizes the output array; an empty array
        /// leaves the stored data empty. For example, three rows give an array of length three,
        /// filled at indexes 0, 1 and 2 in the rows' order.
        /// </summary>
        private void AssignRecords(LoadsTGBRecord_VM[] Records)
        {
            ILoadsTGBRecord[] aRecordList = new ILoadsTGBRecord[Records.Length];
            int index = 0;
            foreach (LoadsTGBRecord_VM connectionRecord_VM in Records)
            {
                // A new LoadsTGBRecord is created for each row, so no record stored before the
                // assignment is reused or updated in place.
                LoadsTGBRecord connectionRecord = new LoadsTGBRecord();
                connectionRecord.Description = connectionRecord_VM.Description;
                connectionRecord.RightChordAxial = connectionRecord_VM.RightChordAxial;
                connectionRecord.RightChordMoment = connectionRecord_VM.RightChordMoment;
                connectionRecord.RightChordShear = connectionRecord_VM.RightChordShear;
                connectionRecord.LeftChordAxial = connectionRecord_VM.LeftChordAxial;
                connectionRecord.LeftChordMoment = connectionRecord_VM.LeftChordMoment;
                connectionRecord.LeftChordShear = connectionRecord_VM.LeftChordShear;
                connectionRecord.Branch1Axial = connectionRecord_VM.Branch1Axial;
                connectionRecord.Branch2Axial = connectionRecord_VM.Branch2Axial;
                connectionRecord.Branch3Axial = connectionRecord_VM.Branch3Axial;
                connectionRecord.Branch4Axial = connectionRecord_VM.Branch4Axial;
                connectionRecord.Branch5Axial = connectionRecord_VM.Branch5Axial;
                connectionRecord.Branch6Axial = connectionRecord_VM.Branch6Axial;

                aRecordList[index] = connectionRecord;
                index++;
            }
            // The whole collection is replaced in a single assignment, after every row has been
            // converted, rather than record by record.
            mData.Data = aRecordList;
        }

        public LoadsTGB_VM(SpreadSheetData<ILoadsTGBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get calls CreateRecords and each set calls AssignRecords. To change the stored
        /// loads, read the array, edit its rows and assign the array back.
        /// </summary>
        public LoadsTGBRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
