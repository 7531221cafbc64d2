/*
 * Turns spreadsheet-backed load tables into grid row view models for several load tables. Each
 * *_VM wrapper holds one SpreadSheetData of record interfaces. Reading its Records property copies
 * every stored record into a new row object. Writing Records builds new concrete records from the
 * rows and replaces the whole Data array in one assignment. The row classes carry Column,
 * Indexing, QuantitySpecifications, ValuesList and ColumnGroupHeading attributes that describe the
 * grid's columns, headings, unit kinds and dropdowns. Because reads return copies, a caller has to
 * assign edited rows back through Records before the stored data changes.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;
using System;

namespace ASConnectionDesignVM.Connections
{
    #region LoadsSerCV2Ax_VM
    /// <summary>
    /// Keeps no rows of its own. Every read of Records reflects the table's current contents, and
    /// every write replaces them.
    /// </summary>
    public class LoadsSerCV2Ax_VM
    {
        /// <summary>
        /// The only store for this wrapper. It is set once in the constructor, read by
        /// CreateRecords and replaced by AssignRecords.
        /// </summary>
        private readonly SpreadSheetData<ILoadsSerCV2AxRecord> mData;

        /// <summary>
        /// Makes one new row per stored record, in enumeration order, and copies Description,
        /// Axial, V2 and LoadType across.
        /// </summary>
        private LoadsSerCV2AxRecord_VM[] CreateRecords()
        {
            var records = new System.Collections.Generic.List<LoadsSerCV2AxRecord_VM>();

            // The explicit interface type in the foreach casts each enumerated item. An empty
            // table gives an empty array, not null.
            foreach (ILoadsSerCV2AxRecord record in mData)
            {
                var lt = new LoadsSerCV2AxRecord_VM();
                lt.Description = record.Description;
                lt.Axial = record.Axial;
                lt.V2 = record.V2;
                lt.LoadType = record.LoadType;
                records.Add(lt);
            }
            return records.ToArray();
        }

        /// <summary>
        /// Does the reverse of CreateRecords. It turns each row into a new concrete record and
        /// hands the finished array to mData in one step, so the table never holds a half-copied
        /// set. A null argument throws at Records.Length before mData is touched.
        /// </summary>
        private void AssignRecords(LoadsSerCV2AxRecord_VM[] Records)
        {
            // The array is sized from the incoming rows. With three rows, i runs 0, 1, 2 and every
            // slot is filled, so the table length equals the row count. An empty array empties the
            // table.
            var recs = new ILoadsSerCV2AxRecord[Records.Length];
            int i = 0;
            foreach (var record in Records)
            {
                var rec = new LoadsSerCV2AxRecord();
                rec.Description = record.Description;
                rec.Axial = record.Axial;
                rec.V2 = record.V2;
                rec.LoadType = record.LoadType;
                recs[i++] = rec;
            }
            // Swaps in the whole record set with no per-row merge. Rows left out of the array are
            // gone, and new rows simply take their positions.
            mData.Data = recs;
        }

        /// <summary>
        /// There is no null check here. A null Data only fails later, when Records is read or
        /// written.
        /// </summary>
        public LoadsSerCV2Ax_VM(SpreadSheetData<ILoadsSerCV2AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Every get returns a new array of new objects, so changing a row's property does not
        /// alter mData. Read the array, edit it, then assign it back. Two reads give two unrelated
        /// arrays.
        /// </summary>
        public LoadsSerCV2AxRecord_VM[] Records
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
    /// The heading spans column indexes 1 to 2, the Axial and V2 columns. Description (0) and
    /// LoadType (3) stay outside the group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_0000000C), typeof(ASStrings), StartColumnIndex: 1, EndColumnIndex: 2)]
    public class LoadsSerV2AxRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mAxial;
        Bentley.Structural.Units.Quantity mV2;
        /// <summary>
        /// Not set in the constructor, so a new row starts at 0, which is the first key
        /// LoadTypeItems offers.
        /// </summary>
        int mLoadType;

        /// <summary>
        /// Both quantities start at zero in the DataType.Area kind, matching each property's
        /// QuantitySpecifications. That way the setters' Equals calls compare against a value of
        /// the same kind from the first assignment.
        /// </summary>
        public LoadsSerV2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Area);
            mV2 = 0.0.FromDataType(DataType.Area);
        }

        /// <summary>
        /// Dropdown entries for the LoadType column; its Indexing(3) matches LoadType's. Only keys
        /// 0 and 2 are listed, but the LoadType setter accepts any int, so a value such as 1 is
        /// stored unchanged.
        /// </summary>
        [ValuesList]
        [Indexing(3)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[]
            {
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002)
            };
        }

        [Indexing(0)]
        [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }

            set
            {
                // When the current value is null, the comparison is skipped and value is always
                // stored; otherwise an equal string leaves the field alone. Assigning null over a
                // non-null string stores null, because Equals(null) is false.
                if ((null != mDescription) && (mDescription.Equals(value)))
                    return;

                mDescription = value;

            }
        }

        [Indexing(1)]
        [Column(nameof(ASStrings.LABEL_SER_00000007), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Area, false)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }

            set
            {
                // Uses Quantity.Equals. When it reports a match, the field is not reassigned. The
                // same pattern repeats in every quantity setter below.
                if ((mAxial.Equals(value)))
                    return;

                mAxial = value;

            }
        }

        [Indexing(2)]
        [Column(nameof(ASStrings.LABEL_SER_00000008), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Area, false)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }

            set
            {
                if ((mV2.Equals(value)))
                    return;

                mV2 = value;

            }
        }

        /// <summary>
        /// Stores the selected dropdown key, not its displayed text.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(ASStrings.LABEL_SER_00000017), typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }

            set
            {
                // Plain integer comparison; an unchanged key returns early.
                if ((mLoadType.Equals(value)))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Follows the same read-copy and write-replace pattern as LoadsSerCV2Ax_VM, over
    /// ILoadsSerV2AxRecord data and LoadsSerV2AxRecord_VM rows.
    /// </summary>
    public class LoadsSerV2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsSerV2AxRecord> mData;

        /// <summary>
        /// Copies the same four values as the row class exposes. Any column added to
        /// LoadsSerV2AxRecord_VM must be copied here and in AssignRecords, or a round trip through
        /// Records drops it.
        /// </summary>
        private LoadsSerV2AxRecord_VM[] CreateRecords()
        {
            var records = new System.Collections.Generic.List<LoadsSerV2AxRecord_VM>();

            foreach (ILoadsSerV2AxRecord record in mData)
            {
                var lv = new LoadsSerV2AxRecord_VM();
                lv.Description = record.Description;
                lv.Axial = record.Axial;
                lv.V2 = record.V2;
                lv.LoadType = record.LoadType;
                records.Add(lv);
            }
            return records.ToArray();
        }

        private void AssignRecords(LoadsSerV2AxRecord_VM[] Records)
        {
            var recs = new ILoadsSerV2AxRecord[Records.Length];
            int i = 0;
            foreach (var record in Records)
            {
                var rec = new LoadsSerV2AxRecord();
                rec.Description = record.Description;
                rec.Axial = record.Axial;
                rec.V2 = record.V2;
                rec.LoadType = record.LoadType;
                recs[i++] = rec;
            }
            // A single assignment swaps in the complete new array, exactly as in the first
            // wrapper.
            mData.Data = recs;
        }

        public LoadsSerV2Ax_VM(SpreadSheetData<ILoadsSerV2AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Returns a fresh copy on each read. Edits reach mData only through the setter.
        /// </summary>
        public LoadsSerV2AxRecord_VM[] Records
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
    #endregion

    #region LoadsStiffenerE_VM
    /// <summary>
    /// Eight columns in all. Description sits at 0, followed by three groups: indexes 1 to 3 for
    /// Nx, Vx and Mx; 4 to 6 for LeftNx, LeftVx and LeftMx; and 7 for Vx_s on its own.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000012), typeof(ASStrings), StartColumnIndex: 1, EndColumnIndex: 3)]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000013), typeof(ASStrings), StartColumnIndex: 4, EndColumnIndex: 6)]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000005), typeof(ASStrings), StartColumnIndex: 7, EndColumnIndex: 7)]
    public class LoadsStiffenerERecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mNx;
        Bentley.Structural.Units.Quantity mVx;
        Bentley.Structural.Units.Quantity mMx;
        Bentley.Structural.Units.Quantity mLeftNx;
        Bentley.Structural.Units.Quantity mLeftVx;
        Bentley.Structural.Units.Quantity mLeftMx;
        Bentley.Structural.Units.Quantity mVx_s;

        /// <summary>
        /// Mx and LeftMx start in the DataType.Bending kind and the rest in DataType.Area, each
        /// matching its property's QuantitySpecifications. Changing a column's kind means changing
        /// both places.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mNx = 0.0.FromDataType(DataType.Area);
            mVx = 0.0.FromDataType(DataType.Area);
            mMx = 0.0.FromDataType(DataType.Bending);
            mLeftNx = 0.0.FromDataType(DataType.Area);
            mLeftVx = 0.0.FromDataType(DataType.Area);
            mLeftMx = 0.0.FromDataType(DataType.Bending);
            mVx_s = 0.0.FromDataType(DataType.Area);
        }

        [Indexing(0)]
        [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }

            set
            {
                if ((null != mDescription) && (mDescription.Equals(value)))
                    return;

                mDescription = value;

            }
        }

        [Indexing(1)]
        [Column(nameof(ASStrings.LABEL_SER_0000000D), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Area, false)]
        public Bentley.Structural.Units.Quantity Nx
        {
            get { return mNx; }

            set
            {
                if ((mNx.Equals(value)))
                    return;

                mNx = value;

            }
        }

        [Indexing(2)]
        [Column(nameof(ASStrings.LABEL_SER_0000000E), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Area, false)]
        public Bentley.Structural.Units.Quantity Vx
        {
            get { return mVx; }

            set
            {
                if ((mVx.Equals(value)))
                    return;

                mVx = value;

            }
        }

        [Indexing(3)]
        [Column(nameof(ASStrings.LABEL_SER_00000014), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Bending, false)]
        public Bentley.Structural.Units.Quantity Mx
        {
            get { return mMx; }

            set
            {
                if ((mMx.Equals(value)))
                    return;

                mMx = value;

            }
        }

        /// <summary>
        /// LeftNx, LeftVx and LeftMx mirror Nx, Vx and Mx in the second heading group, with the
        /// same unit kinds column for column.
        /// </summary>
        [Indexing(4)]
        [Column(nameof(ASStrings.LABEL_SER_00000010), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity LeftNx
        {
            get { return mLeftNx; }

            set
            {
                if ((mLeftNx.Equals(value)))
                    return;

                mLeftNx = value;

            }
        }

        [Indexing(5)]
        [Column(nameof(ASStrings.LABEL_SER_00000011), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity LeftVx
        {
            get { return mLeftVx; }

            set
            {
                if ((mLeftVx.Equals(value)))
                    return;

                mLeftVx = value;

            }
        }

        [Indexing(6)]
        [Column(nameof(ASStrings.LABEL_SER_00000015), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Bending, false)]
        public Bentley.Structural.Units.Quantity LeftMx
        {
            get { return mLeftMx; }

            set
            {
                if ((mLeftMx.Equals(value)))
                    return;

                mLeftMx = value;

            }
        }

        /// <summary>
        /// The last column, index 7, is the only one under the third heading.
        /// </summary>
        [Indexing(7)]
        [Column(nameof(ASStrings.LABEL_SER_00000016), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity Vx_s
        {
            get { return mVx_s; }

            set
            {
                if ((mVx_s.Equals(value)))
                    return;

                mVx_s = value;

            }
        }
    }
    
    /// <summary>
    /// Wraps stiffener E loads. CreateRecords and AssignRecords must copy the same seven quantities
    /// plus Description, or a read-edit-write cycle loses a value.
    /// </summary>
    public class LoadsStiffenerE_VM
    {
        private readonly SpreadSheetData<ILoadsStiffenerERecord> mData;

        /// <summary>
        /// Copies eight properties per record. There is no LoadType here, unlike the other row
        /// types.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var records = new System.Collections.Generic.List<LoadsStiffenerERecord_VM>();

            foreach (ILoadsStiffenerERecord record in mData)
            {
                var le = new LoadsStiffenerERecord_VM();
                le.Description = record.Description;
                le.Nx = record.Nx;
                le.Vx = record.Vx;
                le.Mx = record.Mx;
                le.LeftNx = record.LeftNx;
                le.LeftVx = record.LeftVx;
                le.LeftMx = record.LeftMx;
                le.Vx_s = record.Vx_s;
                records.Add(le);
            }
            return records.ToArray();
        }

        /// <summary>
        /// Builds LoadsStiffenerERecord instances, so the stored table only ever receives that
        /// concrete type from this path.
        /// </summary>
        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            var recs = new ILoadsStiffenerERecord[Records.Length];
            int i = 0;
            foreach (var record in Records)
            {
                var rec = new LoadsStiffenerERecord();
                rec.Description = record.Description;
                rec.Nx = record.Nx;
                rec.Vx = record.Vx;
                rec.Mx = record.Mx;
                rec.LeftNx = record.LeftNx;
                rec.LeftVx = record.LeftVx;
                rec.LeftMx = record.LeftMx;
                rec.Vx_s = record.Vx_s;
                recs[i++] = rec;
            }
            // Replaces the table in one step. With zero rows, the stored data becomes an empty
            // array.
            mData.Data = recs;
        }

        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }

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
    #endregion

    #region LoadsStiffenerM_VM
    /// <summary>
    /// Headings cover index 0 alone, 1 to 2 (Axial, M33), 3 to 4 (LeftBeamAxial, LeftBeamM3) and 5
    /// to 6 (ColAxial, ColV2). LoadType at index 7 lies outside every group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000004), typeof(ASStrings), StartColumnIndex: 0, EndColumnIndex: 0)]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000012), typeof(ASStrings), StartColumnIndex: 1, EndColumnIndex: 2)]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000013), typeof(ASStrings), StartColumnIndex: 3, EndColumnIndex: 4)]
    [ColumnGroupHeading(nameof(ASStrings.LABEL_SER_00000005), typeof(ASStrings), StartColumnIndex: 5, EndColumnIndex: 6)]
    public class LoadsStiffenerMRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mAxial;
        Bentley.Structural.Units.Quantity mM33;
        Bentley.Structural.Units.Quantity mLeftBeamAxial;
        Bentley.Structural.Units.Quantity mLeftBeamM3;
        Bentley.Structural.Units.Quantity mColAxial;
        Bentley.Structural.Units.Quantity mColV2;
        /// <summary>
        /// Defaults to 0, the first dropdown key, since the constructor leaves it unset.
        /// </summary>
        int mLoadType;

        /// <summary>
        /// The two moment-type values, M33 and LeftBeamM3, start in the Bending kind; the four
        /// others start in Area.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Area);
            mM33 = 0.0.FromDataType(DataType.Bending);
            mLeftBeamAxial = 0.0.FromDataType(DataType.Area);
            mLeftBeamM3 = 0.0.FromDataType(DataType.Bending);
            mColAxial = 0.0.FromDataType(DataType.Area);
            mColV2 = 0.0.FromDataType(DataType.Area);
        }

        /// <summary>
        /// Indexing(7) matches LoadType's index. It offers the same two keys, 0 and 2, as the other
        /// dropdown.
        /// </summary>
        [ValuesList]
        [Indexing(7)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[]
            {
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002)
            };
        }

        [Indexing(0)]
        [Column(nameof(ASStrings.LABEL_SER_00000006), typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }

            set
            {
                if ((null != mDescription) && (mDescription.Equals(value)))
                    return;

                mDescription = value;

            }
        }

        [Indexing(1)]
        [Column(nameof(ASStrings.LABEL_SER_00000007), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Area, false)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }

            set
            {
                if ((mAxial.Equals(value)))
                    return;

                mAxial = value;

            }
        }

        [Indexing(2)]
        [Column(nameof(ASStrings.LABEL_SER_0000000B), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Bending, false)]
        public Bentley.Structural.Units.Quantity M33
        {
            get { return mM33; }

            set
            {
                if ((mM33.Equals(value)))
                    return;

                mM33 = value;

            }
        }

        /// <summary>
        /// Uses the same label string as Axial and ColAxial; only the group heading above tells
        /// these columns apart.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(ASStrings.LABEL_SER_00000007), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get { return mLeftBeamAxial; }

            set
            {
                if ((mLeftBeamAxial.Equals(value)))
                    return;

                mLeftBeamAxial = value;

            }
        }

        [Indexing(4)]
        [Column(nameof(ASStrings.LABEL_SER_0000000B), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Bending, false)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get { return mLeftBeamM3; }

            set
            {
                if ((mLeftBeamM3.Equals(value)))
                    return;

                mLeftBeamM3 = value;

            }
        }

        [Indexing(5)]
        [Column(nameof(ASStrings.LABEL_SER_00000007), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get { return mColAxial; }

            set
            {
                if ((mColAxial.Equals(value)))
                    return;

                mColAxial = value;

            }
        }

        [Indexing(6)]
        [Column(nameof(ASStrings.LABEL_SER_00000008), typeof(ASStrings), Width = 60)]
        [QuantitySpecifications(DataType.Area, false)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get { return mColV2; }

            set
            {
                if ((mColV2.Equals(value)))
                    return;

                mColV2 = value;

            }
        }

        /// <summary>
        /// Index 7 matches LoadTypeItems, and the value is copied unchanged to and from the stored
        /// record.
        /// </summary>
        [Indexing(7)]
        [Column(nameof(ASStrings.LABEL_SER_00000017), typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }

            set
            {
                if ((mLoadType.Equals(value)))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wraps stiffener M loads with the same copy-in and replace-out cycle as the other wrappers.
    /// </summary>
    public class LoadsStiffenerM_VM
    {
        private readonly SpreadSheetData<ILoadsStiffenerMRecord> mData;

        /// <summary>
        /// Copies seven properties plus LoadType per record, in the same order as AssignRecords, so
        /// the two stay easy to compare.
        /// </summary>
        private LoadsStiffenerMRecord_VM[] CreateRecords()
        {
            var records = new System.Collections.Generic.List<LoadsStiffenerMRecord_VM>();

            foreach (ILoadsStiffenerMRecord record in mData)
            {
                var lt = new LoadsStiffenerMRecord_VM();
                lt.Description = record.Description;
                lt.Axial = record.Axial;
                lt.M33 = record.M33;
                lt.LeftBeamAxial = record.LeftBeamAxial;
                lt.LeftBeamM3 = record.LeftBeamM3;
                lt.ColAxial = record.ColAxial;
                lt.ColV2 = record.ColV2;
                lt.LoadType = record.LoadType;
                records.Add(lt);
            }
            return records.ToArray();
        }

        /// <summary>
        /// Each row becomes a new LoadsStiffenerMRecord. Fields absent from the row class cannot be
        /// carried through this conversion.
        /// </summary>
        private void AssignRecords(LoadsStiffenerMRecord_VM[] Records)
        {
            var recs = new ILoadsStiffenerMRecord[Records.Length];
            int i = 0;
            foreach (var record in Records)
            {
                var rec = new LoadsStiffenerMRecord();
                rec.Description = record.Description;
                rec.Axial = record.Axial;
                rec.M33 = record.M33;
                rec.LeftBeamAxial = record.LeftBeamAxial;
                rec.LeftBeamM3 = record.LeftBeamM3;
                rec.ColAxial = record.ColAxial;
                rec.ColV2 = record.ColV2;
                rec.LoadType = record.LoadType;
                recs[i++] = rec;
            }
            // The full array replaces the old one at once. Three rows in gives a three-record
            // table.
            mData.Data = recs;
        }

        public LoadsStiffenerM_VM(SpreadSheetData<ILoadsStiffenerMRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each read builds new rows. Assign the edited array back here for the changes to reach
        /// the stored table.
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
    #endregion
}
