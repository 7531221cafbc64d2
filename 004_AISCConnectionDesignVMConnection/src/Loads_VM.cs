/*
 * Three row and wrapper pairs turn the load records held in a SpreadSheetData collection into
 * editable grid rows and write edited rows back. Each wrapper keeps only a reference to the data.
 * Its Records getter builds a new array of row objects by copying every field of every record. Its
 * setter builds new record objects from the rows and replaces the collection's Data in one
 * assignment. The three pairs differ only in their columns: the knee rows carry V2, M33 and all
 * three column loads, the E rows drop ColM33, and the M rows drop both V2 and ColM33.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.Core;
using System;
using System.Collections.Generic;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// One grid row for the knee variant. The two numbers in each ColumnGroupHeading match the
    /// Indexing values of the properties below: 0–0 covers Description, 1–3 covers Axial, V2 and
    /// M33, 4–5 covers the two LeftBeam columns, and 6–8 covers the three Col columns. Adding,
    /// removing or reordering a column means shifting these ranges and every later Indexing value
    /// together.
    /// </summary>
    [Serializable()]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_0000000E", typeof(AISCStrings), 4, 5)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 6, 8)]
    public class LoadsStiffenerEKneeRecord_VM
    {
        /// <summary>
        /// Starts as null; the Description setter checks for that before calling Equals.
        /// </summary>
        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        Quantity mM33;
        Quantity mLeftBeamAxial;
        Quantity mLeftBeamM3;
        Quantity mColAxial;
        Quantity mColV2;
        Quantity mColM33;
        /// <summary>
        /// Defaults to 0, which is the first key offered by LoadTypeItems.
        /// </summary>
        int mLoadType;

        /// <summary>
        /// Gives each Quantity field a zero value of its data type, Force for axial and shear,
        /// Moment for the moments. A new row therefore shows zeros, and the setters' Equals calls
        /// always run against a value that has been set.
        /// </summary>
        public LoadsStiffenerEKneeRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mColM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
        }

        /// <summary>
        /// Supplies the two dropdown choices, keys 0 and 1, for the LoadType column. Its
        /// Indexing(9) matches the Indexing(9) on LoadType, which links the list to that column.
        /// Labels come from the localized string class.
        /// </summary>
        [Indexing(9)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
                };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                // A null current value skips the comparison and always takes the assignment. An
                // equal string leaves the field as it is. The setter has no other side effect, so
                // the early return changes nothing else.
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                // Equal quantities leave the field as it is. Otherwise the incoming value replaces
                // it, with no check on sign or magnitude.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }

        /// <summary>
        /// Uses the same column label as Axial and ColAxial. The ColumnGroupHeading ranges are what
        /// separate these columns from each other in the grid.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [Indexing(7)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }

        [Indexing(8)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity ColM33
        {
            get
            {
                return mColM33;
            }
            set
            {
                if (mColM33.Equals(value))
                    return;
                mColM33 = value;
            }
        }

        /// <summary>
        /// Shares position 9 with LoadTypeItems.
        /// </summary>
        [Indexing(9)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }
            set
            {
                // The setter accepts any int, including values other than the two keys that
                // LoadTypeItems lists.
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wraps the knee-variant load data for the grid. The grid reads and writes only through
    /// Records. Rows from one read are detached copies, so edits to them reach the data only when
    /// an array is assigned back through the setter.
    /// </summary>
    public class LoadsStiffenerEKnee_VM
    {
        /// <summary>
        /// Shared with whoever passed it in. The wrapper never replaces the reference, only its
        /// Data contents.
        /// </summary>
        readonly SpreadSheetData<ILoadsStiffenerEKneeRecord> mData;

        /// <summary>
        /// Walks the data in its enumeration order and makes one new row per record, copying all
        /// ten fields. An empty collection gives an empty array.
        /// </summary>
        private LoadsStiffenerEKneeRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsStiffenerEKneeRecord_VM>();
            // A null mData fails here, because the constructor does not check it.
            foreach (var item in mData)
            {
                var rec = new LoadsStiffenerEKneeRecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.ColM33 = item.ColM33;
                rec.LoadType = item.LoadType;

                records.Add(rec);
            }
            // Each call returns a new array and new row objects. Rows from earlier reads are not
            // updated.
            return records.ToArray();
        }

        /// <summary>
        /// Converts rows back into concrete records in the same order and installs them as the
        /// whole data set. Records that are no longer in the array are gone after the assignment.
        /// </summary>
        private void AssignRecords(LoadsStiffenerEKneeRecord_VM[] Records)
        {
            // Sized from the incoming array, so a null argument throws here before any data is
            // touched.
            var records = new ILoadsStiffenerEKneeRecord[Records.Length];
            int i = 0;
            // The index i keeps the output slot in step with the foreach position. With three
            // rows, they fill slots 0, 1 and 2. A null row throws when its Description is read,
            // and mData then keeps its old Data.
            foreach (var item in Records)
            {
                var rec = new LoadsStiffenerEKneeRecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.ColM33 = item.ColM33;
                rec.LoadType = item.LoadType;
                records[i] = rec;
                i++;
            }
            // Replaces the data in one step, only after every row has been converted, so a failure
            // partway through leaves the old data in place.
            mData.Data = records;
        }

        /// <summary>
        /// Stores the data reference without copying or validating it.
        /// </summary>
        public LoadsStiffenerEKnee_VM(SpreadSheetData<ILoadsStiffenerEKneeRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Every read calls CreateRecords and builds a fresh array. Code that reads, edits and
        /// keeps the rows must write the array back here for the changes to take effect.
        /// </summary>
        public LoadsStiffenerEKneeRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }
            set
            {
                // Delegates to AssignRecords, which replaces the whole data set rather than
                // merging with it.
                AssignRecords(value);
            }
        }
    }

    /// <summary>
    /// Same row shape as the knee row but without ColM33. The last group covers only positions 6–7,
    /// ColAxial and ColV2, and LoadType moves to position 8.
    /// </summary>
    [Serializable()]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_0000000E", typeof(AISCStrings), 4, 5)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 6, 7)]
    public class LoadsStiffenerERecord_VM
    {
        /// <summary>
        /// Starts as null, like the knee row's description, and the setter allows for that.
        /// </summary>
        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        Quantity mM33;
        Quantity mLeftBeamAxial;
        Quantity mLeftBeamM3;
        Quantity mColAxial;
        Quantity mColV2;
        int mLoadType;

        /// <summary>
        /// Seven zero quantities, one per Quantity field; with no ColM33 there is one fewer than
        /// the knee row has.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
        }

        /// <summary>
        /// Indexing(8) matches the LoadType column of this row, which sits one position earlier
        /// than in the knee row.
        /// </summary>
        [Indexing(8)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
                };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                // Same rule as the other description setters: a null field always takes the new
                // value.
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        /// <summary>
        /// Moment column under the left-beam group, which spans positions 4–5 here as in the knee
        /// row.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        /// <summary>
        /// ColV2 is the last load column of this row and closes the group range 6–7.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }

        /// <summary>
        /// Position 8 matches LoadTypeItems above.
        /// </summary>
        [Indexing(8)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }
            set
            {
                // Like the knee row, the setter takes any int without checking it against the two
                // listed keys.
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for the E-variant data with the same read-copy and write-replace behaviour as the
    /// knee wrapper, minus the ColM33 field.
    /// </summary>
    public class LoadsStiffenerE_VM
    {
        /// <summary>
        /// Held by reference. Only Data is reassigned, and only by AssignRecords.
        /// </summary>
        readonly SpreadSheetData<ILoadsStiffenerERecord> mData;

        /// <summary>
        /// Copies nine fields per record. Because no ColM33 exists on either side, nothing is
        /// dropped in the copy.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var records = new List<LoadsStiffenerERecord_VM>();
            foreach (var item in mData)
            {
                var rec = new LoadsStiffenerERecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.LoadType = item.LoadType;
                // Rows are appended in the data's enumeration order, so row k of the result
                // matches the k-th record read.
                records.Add(rec);
            }
            return records.ToArray();
        }

        /// <summary>
        /// Builds concrete LoadsStiffenerERecord objects. A null array or a null row throws before
        /// Data is replaced.
        /// </summary>
        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            var records = new ILoadsStiffenerERecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new LoadsStiffenerERecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.LoadType = item.LoadType;
                records[i] = rec;
                i++;
            }
            // Whole-set replacement. The previous Data is not read or merged.
            mData.Data = records;
        }

        /// <summary>
        /// No null check; a null argument surfaces at the first Records access.
        /// </summary>
        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each read returns new rows, and each write replaces the data.
        /// </summary>
        public LoadsStiffenerERecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }
            set
            {
                AssignRecords(value);
            }
        }
    }

    /// <summary>
    /// Row for the M variant, which has neither V2 nor ColM33. Every later position shifts down:
    /// M33 is 2, the left-beam group is 3–4, the column group is 5–6, and LoadType is 7. The group
    /// ranges here match those positions.
    /// </summary>
    [Serializable()]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(AISCStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_SCR_0000000E", typeof(AISCStrings), 3, 4)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 5, 6)]
    public class LoadsStiffenerMRecord_VM
    {
        /// <summary>
        /// Eight fields in all: the description, six quantities and the load type.
        /// </summary>
        string mDescription;
        Quantity mAxial;
        Quantity mM33;
        Quantity mLeftBeamAxial;
        Quantity mLeftBeamM3;
        Quantity mColAxial;
        Quantity mColV2;
        int mLoadType;

        /// <summary>
        /// Six zero quantities. No V2 field exists here to initialise.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
        }

        /// <summary>
        /// Indexing(7) matches this row's LoadType position, not the 8 or 9 used by the other rows.
        /// </summary>
        [Indexing(7)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
                };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                // Null on the first assignment, so the comparison is skipped and the value is
                // stored.
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        /// <summary>
        /// Sits at position 2 because V2 is absent, closing the 1–2 group.
        /// </summary>
        [Indexing(2)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        /// <summary>
        /// Opens the column group at position 5, which the last ColumnGroupHeading range starts
        /// from.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }

        /// <summary>
        /// Position 7, paired with LoadTypeItems.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }
            set
            {
                // Accepts any int, as in the other two rows.
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for the M-variant data. Reads copy records into new rows, and writes rebuild records
    /// and replace Data as a whole.
    /// </summary>
    public class LoadsStiffenerM_VM
    {
        /// <summary>
        /// Reference shared with the caller; AssignRecords reassigns only its Data.
        /// </summary>
        readonly SpreadSheetData<ILoadsStiffenerMRecord> mData;

        /// <summary>
        /// Copies eight fields per record in enumeration order and returns an empty array for empty
        /// data.
        /// </summary>
        private LoadsStiffenerMRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsStiffenerMRecord_VM>();
            foreach (var item in mData)
            {
                var rec = new LoadsStiffenerMRecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.LoadType = item.LoadType;
                records.Add(rec);
            }
            return records.ToArray();
        }

        /// <summary>
        /// Builds concrete LoadsStiffenerMRecord objects slot by slot. A null array or row throws
        /// before mData changes.
        /// </summary>
        private void AssignRecords(LoadsStiffenerMRecord_VM[] Records)
        {
            var records = new ILoadsStiffenerMRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new LoadsStiffenerMRecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.M33 = item.M33;
                rec.LeftBeamAxial = item.LeftBeamAxial;
                rec.LeftBeamM3 = item.LeftBeamM3;
                rec.ColAxial = item.ColAxial;
                rec.ColV2 = item.ColV2;
                rec.LoadType = item.LoadType;
                records[i] = rec;
                i++;
            }
            // Only this assignment changes the stored data; rows from earlier reads stay detached.
            mData.Data = records;
        }

        /// <summary>
        /// Keeps the reference as given, without validation.
        /// </summary>
        public LoadsStiffenerM_VM(SpreadSheetData<ILoadsStiffenerMRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// The getter always builds new rows. The setter needs a complete array, because any record
        /// it leaves out is removed from the data.
        /// </summary>
        public LoadsStiffenerMRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
