/*
 * Turns load tables held in SpreadSheetData collections into editable grid rows, and writes edited
 * rows back. Each *_VM wrapper keeps a single SpreadSheetData reference. Reading its Records
 * property copies every stored record into a new row object. Assigning Records builds new domain
 * records from the rows and replaces the whole Data array in one step. The row classes carry
 * attributes that give each property a column index, label, width and quantity type, and that
 * group neighbouring columns under shared headings. Because the getter copies, edits to the
 * returned rows reach the stored data only after the array is assigned back.
 */
using General.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using General.ControlsBuilder.Annotations;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;


namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// Wraps a SpreadSheetData of ILoadsCBBRecord and moves thirteen load fields between those
    /// records and LoadsCBBRecord_VM rows in both directions.
    /// </summary>
    public class LoadsCBB_VM
    {
        /// <summary>
        /// The shared table. The reference is readonly, but AssignRecords swaps its contents
        /// through the Data property, so any other holder of the same object sees the new records.
        /// </summary>
        private readonly SpreadSheetData<ILoadsCBBRecord> mData;

        /// <summary>
        /// Builds one new row for each stored item, in the table's enumeration order. An empty
        /// table yields an empty array, not null, and every call allocates new row objects.
        /// </summary>
        private LoadsCBBRecord_VM[] CreateRecords()
        {
            var aList = new List<LoadsCBBRecord_VM>();
            foreach (var item in mData)
            {
                var aRecord = new LoadsCBBRecord_VM();

                // Fields are copied one by one. A property added to both types must also be added
                // here and in AssignRecords, or its value will not survive a read-then-write round
                // trip.
                aRecord.Description = item.Description;
                aRecord.Axial = item.Axial;
                aRecord.V2 = item.V2;
                aRecord.M33 = item.M33;
                aRecord.LeftBeamAxial = item.LeftBeamAxial;
                aRecord.LeftBeamV2 = item.LeftBeamV2;
                aRecord.LeftBeamM3 = item.LeftBeamM3;
                aRecord.ColAxial = item.ColAxial;
                aRecord.ColV2 = item.ColV2;
                aRecord.Brace1Axial = item.Brace1Axial;
                aRecord.Brace2Axial = item.Brace2Axial;
                aRecord.Brace3Axial = item.Brace3Axial;
                aRecord.Brace4Axial = item.Brace4Axial;

                aList.Add(aRecord);

            }

            // The array is a snapshot: later changes to mData do not show up in rows already
            // handed out.
            return aList.ToArray();
        }

        /// <summary>
        /// Converts rows into new LoadsCBBRecord instances. Records and each of its items must be
        /// non-null, because Records.Length and the item fields are read without checks.
        /// </summary>
        private void AssignRecords(LoadsCBBRecord_VM[] Records)
        {
            // The target array has exactly the input length, so i walks 0 to Length-1 and fills
            // every slot. For example, three rows land at indexes 0, 1 and 2.
            var aList = new ILoadsCBBRecord[Records.Length];
            var i = 0;

            foreach (var item in Records)
            {
                var aRecord = new LoadsCBBRecord();
                aRecord.Description = item.Description;
                aRecord.Axial = item.Axial;
                aRecord.V2 = item.V2;
                aRecord.M33 = item.M33;
                aRecord.LeftBeamAxial = item.LeftBeamAxial;
                aRecord.LeftBeamV2 = item.LeftBeamV2;
                aRecord.LeftBeamM3 = item.LeftBeamM3;
                aRecord.ColAxial = item.ColAxial;
                aRecord.ColV2 = item.ColV2;
                aRecord.Brace1Axial = item.Brace1Axial;
                aRecord.Brace2Axial = item.Brace2Axial;
                aRecord.Brace3Axial = item.Brace3Axial;
                aRecord.Brace4Axial = item.Brace4Axial;

                aList[i] = aRecord;
                i++;
            }

            // Replaces the whole Data set in one assignment. Records left out of the input are
            // dropped, and the stored objects are the newly built records, not the rows passed in.
            mData.Data = aList;
        }

        /// <summary>
        /// Stores the caller's table by reference without copying it. No null check is made here,
        /// so a null table only surfaces when Records is first read or written.
        /// </summary>
        public LoadsCBB_VM(SpreadSheetData<ILoadsCBBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get returns a new array of new rows, so two reads are never the same array.
        /// Changing a row in place alters nothing stored until an array is assigned to this
        /// property.
        /// </summary>
        public LoadsCBBRecord_VM[] Records
        {
            get
            {
                return this.CreateRecords();
            }
            set
            {
                this.AssignRecords(value);
            }
        }
    }

    /// <summary>
    /// A grid row with a description, an axial force and two moments. The group heading spans
    /// columns 1 to 3, which are the Indexing values of Axial, M22 and M33, so Description at index
    /// 0 stays outside it.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000001), typeof(GBStrings), 1, 3)]
    public class LoadsCM3M2AxRecord_VM 
    {
        /// <summary>
        /// Description starts as null; the quantity fields get zero values in the constructor.
        /// </summary>
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mM22;
        private Bentley.Structural.Units.Quantity mM33;

        /// <summary>
        /// Starts each quantity at zero, tagged with the same DataType that its
        /// QuantitySpecifications attribute declares. A new row therefore holds typed zeros rather
        /// than default Quantity values.
        /// </summary>
        public LoadsCM3M2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force_Small);
            mM22 = 0.0.FromDataType(DataType.Moment_Small);
            mM33 = 0.0.FromDataType(DataType.Moment_Small);
        }

        /// <summary>
        /// Index 0 places the description in the first column, and width 110 makes it wider than
        /// the 60 used for the numeric columns.
        /// </summary>
        [Indexing(0)]
        [Column(nameof(GBStrings.LABEL_RCL_00000002), typeof(GBStrings),Width=110)]
        public string Description 
        {
            get
            {
                return mDescription;
            }
            set
            {
                // The null check keeps Equals from being called on a null field. While the field
                // is null, any value is stored, including null; an equal string returns with
                // nothing changed.
                if (mDescription != null && mDescription.Equals(value)) return;
                
                mDescription = value;

            }

        }

        [Indexing(1)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                // Equality is decided by Quantity.Equals. Nothing else happens on change, so the
                // early return only skips storing an identical value.
                if (mAxial.Equals(value)) return;
                
                mAxial = value;

            }

        }

        /// <summary>
        /// M22 uses label 00000007 and M33 uses label 00000005. The Indexing values 2 and 3 set
        /// their column order.
        /// </summary>
        [Indexing(2)]
        [Column(nameof(GBStrings.LABEL_RCL_00000007), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M22
        {
            get
            {
                return mM22;
            }
            set
            {
                if (mM22.Equals(value)) return;
                
                mM22 = value;

            }

        }

        [Indexing(3)]
        [Column(nameof(GBStrings.LABEL_RCL_00000005), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                
                mM33 = value;

            }

        }

    }
    /// <summary>
    /// Performs the same copy-in and copy-out round trip as LoadsCBB_VM, for records with a
    /// description, an axial force and two moments.
    /// </summary>
    public class LoadsCM3M2Ax_VM {
        private readonly SpreadSheetData<ILoadsCM3M2AxRecord> mData;

        private LoadsCM3M2AxRecord_VM[] CreateRecords() {
            var aList = new List<LoadsCM3M2AxRecord_VM>();
            foreach (var item in mData) {
                // The object initializer runs the property setters. On a new row Description is
                // null, so the incoming value is always stored, and a quantity setter skips only
                // when the incoming value equals the zero already there.
                var aRecord = new LoadsCM3M2AxRecord_VM
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M22 = item.M22,
                    M33 = item.M33
                };

                aList.Add(aRecord);

            }

            return aList.ToArray();
        }

        /// <summary>
        /// Builds LoadsCM3M2AxRecord instances. The array and its items must be non-null, since
        /// their members are read directly.
        /// </summary>
        private void AssignRecords(LoadsCM3M2AxRecord_VM[] Records) {
            var aList = new ILoadsCM3M2AxRecord[Records.Length];
            var i = 0;

            foreach (var item in Records) {
                var aRecord = new LoadsCM3M2AxRecord
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M22 = item.M22,
                    M33 = item.M33
                };

                // i tracks the foreach position, so each record lands at the same index as its
                // row.
                aList[i] = aRecord;
                i++;
            }

            // Replaces all stored records at once; the old set is no longer held by this table.
            mData.Data = aList;
        }

        public LoadsCM3M2Ax_VM(SpreadSheetData<ILoadsCM3M2AxRecord> Data) {
            mData = Data;
        }

        /// <summary>
        /// Getting returns a new copy each time, and setting rewrites the table. The array must be
        /// assigned back for edits to persist.
        /// </summary>
        public LoadsCM3M2AxRecord_VM[] Records {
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
    /// A grid row with a description and a single shear value. The heading range 1 to 1 covers only
    /// the V2 column at index 1.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000001), typeof(GBStrings), 1, 1)]
    public class LoadsCV2Record_VM 
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mV2;

        public LoadsCV2Record_VM()
        {
            // V2 starts as a zero Force_Small quantity, matching its QuantitySpecifications
            // attribute.
            mV2 = 0.0.FromDataType(DataType.Force_Small);
        }

        [Indexing(0)]
        [Column(nameof(GBStrings.LABEL_RCL_00000002), typeof(GBStrings),Width=110)]
        public string Description 
        {
            get
            {
                return mDescription;
            }
            set
            {
                // Same null-guarded comparison as the other Description setters: a null field
                // accepts any value, and an equal string is a no-op.
                if (mDescription != null && mDescription.Equals(value)) return;
                
                mDescription = value;

            }

        }

        [Indexing(1)]
        [Column(nameof(GBStrings.LABEL_RCL_00000004), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                // Quantity.Equals decides equality; an equal value leaves the field untouched.
                if (mV2.Equals(value)) return;
                
                mV2 = value;

            }

        }

    }
    /// <summary>
    /// Moves description and V2 between ILoadsCV2Record entries and LoadsCV2Record_VM rows.
    /// </summary>
    public class LoadsCV2_VM {
        private readonly SpreadSheetData<ILoadsCV2Record> mData;

        private LoadsCV2Record_VM[] CreateRecords() {
            var aList = new List<LoadsCV2Record_VM>();
            foreach (var item in mData) {
                // Copies two fields. A new field must be added both here and in AssignRecords to
                // survive a round trip.
                var aRecord = new LoadsCV2Record_VM
                {
                    Description = item.Description,
                    V2 = item.V2
                };

                aList.Add(aRecord);

            }

            return aList.ToArray();
        }

        private void AssignRecords(LoadsCV2Record_VM[] Records) {
            // The array is sized to the input, so an empty input stores an empty Data array and a
            // null input throws at Records.Length.
            var aList = new ILoadsCV2Record[Records.Length];
            var i = 0;

            foreach (var item in Records) {
                var aRecord = new LoadsCV2Record
                {
                    Description = item.Description,
                    V2 = item.V2
                };

                aList[i] = aRecord;
                i++;
            }

            // Swaps in the newly built LoadsCV2Record set in place of the previous contents.
            mData.Data = aList;
        }

        public LoadsCV2_VM(SpreadSheetData<ILoadsCV2Record> Data) {
            mData = Data;
        }

        /// <summary>
        /// Each read builds new rows, and each write replaces the stored table.
        /// </summary>
        public LoadsCV2Record_VM[] Records {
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
    /// A grid row with a description, an axial force and one moment. The heading with label
    /// 00000008 spans indexes 1 to 2, which are Axial and M33.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000008), typeof(GBStrings), 1, 2)]
    public class LoadsM3AxRecord_VM 
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mM33;

        /// <summary>
        /// Axial starts as a zero force and M33 as a zero moment, each in the DataType named by its
        /// QuantitySpecifications attribute.
        /// </summary>
        public LoadsM3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force_Small);
            mM33 = 0.0.FromDataType(DataType.Moment_Small);
        }

        [Indexing(0)]
        [Column(nameof(GBStrings.LABEL_RCL_00000002), typeof(GBStrings),Width=110)]
        public string Description 
        {
            get
            {
                return mDescription;
            }
            set
            {
                if (mDescription != null && mDescription.Equals(value)) return;
                
                mDescription = value;

            }

        }

        [Indexing(1)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value)) return;
                
                mAxial = value;

            }

        }

        /// <summary>
        /// M33 at index 2 is the last column of this row, closing the 1 to 2 heading range.
        /// </summary>
        [Indexing(2)]
        [Column(nameof(GBStrings.LABEL_RCL_00000005), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                
                mM33 = value;

            }

        }

    }
    /// <summary>
    /// Performs the copy round trip for records that carry a description, an axial force and M33.
    /// </summary>
    public class LoadsM3Ax_VM {
        private readonly SpreadSheetData<ILoadsM3AxRecord> mData;

        private LoadsM3AxRecord_VM[] CreateRecords() {
            var aList = new List<LoadsM3AxRecord_VM>();
            foreach (var item in mData) {
                // Each row is built from a single stored item. Setter checks on a new row never
                // drop an incoming value, because skipping an equal value leaves the same state.
                var aRecord = new LoadsM3AxRecord_VM
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M33 = item.M33
                };

                aList.Add(aRecord);

            }

            return aList.ToArray();
        }

        private void AssignRecords(LoadsM3AxRecord_VM[] Records) {
            // One slot per incoming row; a null item in Records throws when its Description is
            // read.
            var aList = new ILoadsM3AxRecord[Records.Length];
            var i = 0;

            foreach (var item in Records) {
                var aRecord = new LoadsM3AxRecord
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M33 = item.M33
                };

                aList[i] = aRecord;
                i++;
            }

            // The whole stored set is replaced by new LoadsM3AxRecord objects.
            mData.Data = aList;
        }

        public LoadsM3Ax_VM(SpreadSheetData<ILoadsM3AxRecord> Data) {
            mData = Data;
        }

        public LoadsM3AxRecord_VM[] Records {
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
    /// Has the same fields, indexes, labels and widths as LoadsCM3M2AxRecord_VM. Its group heading
    /// uses label 00000008 over columns 1 to 3 instead of 00000001.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000008), typeof(GBStrings), 1, 3)]
    public class LoadsM3M2AxRecord_VM 
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mM22;
        private Bentley.Structural.Units.Quantity mM33;

        /// <summary>
        /// Zero-initialises the force and both moments with the same DataTypes as the matching row
        /// type above.
        /// </summary>
        public LoadsM3M2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force_Small);
            mM22 = 0.0.FromDataType(DataType.Moment_Small);
            mM33 = 0.0.FromDataType(DataType.Moment_Small);
        }

        [Indexing(0)]
        [Column(nameof(GBStrings.LABEL_RCL_00000002), typeof(GBStrings),Width=110)]
        public string Description 
        {
            get
            {
                return mDescription;
            }
            set
            {
                if (mDescription != null && mDescription.Equals(value)) return;
                
                mDescription = value;

            }

        }

        [Indexing(1)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value)) return;
                
                mAxial = value;

            }

        }

        [Indexing(2)]
        [Column(nameof(GBStrings.LABEL_RCL_00000007), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M22
        {
            get
            {
                return mM22;
            }
            set
            {
                if (mM22.Equals(value)) return;
                
                mM22 = value;

            }

        }

        /// <summary>
        /// M33 at index 3 is the last column of the 1 to 3 heading range.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(GBStrings.LABEL_RCL_00000005), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                
                mM33 = value;

            }

        }

    }
    /// <summary>
    /// Performs the copy round trip for records with a description, an axial force and the M22 and
    /// M33 moments.
    /// </summary>
    public class LoadsM3M2Ax_VM {
        private readonly SpreadSheetData<ILoadsM3M2AxRecord> mData;

        private LoadsM3M2AxRecord_VM[] CreateRecords() {
            var aList = new List<LoadsM3M2AxRecord_VM>();
            foreach (var item in mData) {
                // Copies four fields into a new row. The order of assignments does not matter,
                // since the setters are independent.
                var aRecord = new LoadsM3M2AxRecord_VM
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M22 = item.M22,
                    M33 = item.M33
                };

                aList.Add(aRecord);

            }

            return aList.ToArray();
        }

        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records) {
            // The array has exact length, so every index from 0 to Length-1 is filled before the
            // assignment to Data.
            var aList = new ILoadsM3M2AxRecord[Records.Length];
            var i = 0;

            foreach (var item in Records) {
                var aRecord = new LoadsM3M2AxRecord
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    M22 = item.M22,
                    M33 = item.M33
                };

                aList[i] = aRecord;
                i++;
            }

            // Replaces every stored record with a new LoadsM3M2AxRecord.
            mData.Data = aList;
        }

        public LoadsM3M2Ax_VM(SpreadSheetData<ILoadsM3M2AxRecord> Data) {
            mData = Data;
        }

        public LoadsM3M2AxRecord_VM[] Records {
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
    /// A grid row with eight columns split by three headings: indexes 1 to 3, 4 to 5 and 6 to 7.
    /// The same column labels repeat across groups, so label 00000003 appears at indexes 1, 4 and
    /// 6. Unlike the thirteen-field copy in LoadsCBB_VM, this row has no LeftBeamV2 and no brace
    /// values.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000009), typeof(GBStrings), 1, 3)]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_0000000A), typeof(GBStrings), 4, 5)]
    [ColumnGroupHeading(nameof(GBStrings.LABEL_RCL_00000001), typeof(GBStrings), 6, 7)]
    public class LoadsStiffenerERecord_VM 
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mM33;
        private Bentley.Structural.Units.Quantity mLeftBeamAxial;
        private Bentley.Structural.Units.Quantity mLeftBeamM3;
        private Bentley.Structural.Units.Quantity mColAxial;
        private Bentley.Structural.Units.Quantity mColV2;

        /// <summary>
        /// Gives each of the seven quantities a typed zero. Axial, V2, LeftBeamAxial, ColAxial and
        /// ColV2 are Force_Small; M33 and LeftBeamM3 are Moment_Small.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force_Small);
            mV2 = 0.0.FromDataType(DataType.Force_Small);
            mM33 = 0.0.FromDataType(DataType.Moment_Small);
            mLeftBeamAxial = 0.0.FromDataType(DataType.Force_Small);
            mLeftBeamM3 = 0.0.FromDataType(DataType.Moment_Small);
            mColAxial = 0.0.FromDataType(DataType.Force_Small);
            mColV2 = 0.0.FromDataType(DataType.Force_Small);
        }

        [Indexing(0)]
        [Column(nameof(GBStrings.LABEL_RCL_00000002), typeof(GBStrings),Width=110)]
        public string Description 
        {
            get
            {
                return mDescription;
            }
            set
            {
                if (mDescription != null && mDescription.Equals(value)) return;
                
                mDescription = value;

            }

        }

        [Indexing(1)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value)) return;
                
                mAxial = value;

            }

        }

        [Indexing(2)]
        [Column(nameof(GBStrings.LABEL_RCL_00000004), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value)) return;
                
                mV2 = value;

            }

        }

        [Indexing(3)]
        [Column(nameof(GBStrings.LABEL_RCL_00000005), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                
                mM33 = value;

            }

        }

        /// <summary>
        /// Index 4 opens the second heading group, which holds LeftBeamAxial and LeftBeamM3.
        /// </summary>
        [Indexing(4)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value)) return;
                
                mLeftBeamAxial = value;

            }

        }

        [Indexing(5)]
        [Column(nameof(GBStrings.LABEL_RCL_00000005), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Moment_Small)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value)) return;
                
                mLeftBeamM3 = value;

            }

        }

        /// <summary>
        /// Index 6 opens the third heading group, which holds ColAxial and ColV2 under label
        /// 00000001.
        /// </summary>
        [Indexing(6)]
        [Column(nameof(GBStrings.LABEL_RCL_00000003), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value)) return;
                
                mColAxial = value;

            }

        }

        [Indexing(7)]
        [Column(nameof(GBStrings.LABEL_RCL_00000004), typeof(GBStrings),Width=60)]
        [QuantitySpecifications(DataType.Force_Small)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value)) return;
                
                mColV2 = value;

            }

        }

    }
    /// <summary>
    /// Performs the copy round trip for ILoadsStiffenerERecord entries with eight fields.
    /// </summary>
    public class LoadsStiffenerE_VM {
        private readonly SpreadSheetData<ILoadsStiffenerERecord> mData;

        private LoadsStiffenerERecord_VM[] CreateRecords() {
            var aList = new List<LoadsStiffenerERecord_VM>();
            foreach (var item in mData) {
                // Copies all eight fields into a new row. Any field left out here would read back
                // as its constructor zero.
                var aRecord = new LoadsStiffenerERecord_VM
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    V2 = item.V2,
                    M33 = item.M33,
                    LeftBeamAxial = item.LeftBeamAxial,
                    LeftBeamM3 = item.LeftBeamM3,
                    ColAxial = item.ColAxial,
                    ColV2 = item.ColV2
                };

                aList.Add(aRecord);

            }

            return aList.ToArray();
        }

        private void AssignRecords(LoadsStiffenerERecord_VM[] Records) {
            // Sized to Records.Length; a null array or a null item throws before Data is touched,
            // so the stored table stays unchanged.
            var aList = new ILoadsStiffenerERecord[Records.Length];
            var i = 0;

            foreach (var item in Records) {
                var aRecord = new LoadsStiffenerERecord
                {
                    Description = item.Description,
                    Axial = item.Axial,
                    V2 = item.V2,
                    M33 = item.M33,
                    LeftBeamAxial = item.LeftBeamAxial,
                    LeftBeamM3 = item.LeftBeamM3,
                    ColAxial = item.ColAxial,
                    ColV2 = item.ColV2
                };

                aList[i] = aRecord;
                i++;
            }

            // The single assignment replaces the stored set, so the table never holds a partly
            // built array.
            mData.Data = aList;
        }

        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data) {
            mData = Data;
        }

        /// <summary>
        /// Getting returns new rows built from the current table. Setting discards all stored
        /// records and keeps only those built from the given rows.
        /// </summary>
        public LoadsStiffenerERecord_VM[] Records {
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
