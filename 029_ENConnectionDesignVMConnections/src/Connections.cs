/*
 * Builds editable table rows for four kinds of load input and copies them to and from a shared
 * SpreadSheetData store. Each record view model holds a description plus force and moment Quantity
 * values, and its attributes give each property a column index, label key, width and quantity type
 * for the grid. Each wrapper class keeps one SpreadSheetData reference. Reading its Records
 * property copies every stored record into new view-model rows. Assigning an array to Records
 * builds new model records and replaces the store's whole Data array in one step, so edits to rows
 * reach the store only when the array is assigned back.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;
using General.Core;
using General.DesktopControls;
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000004", typeof(ENStrings), 1, 4)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(ENStrings), 5, 5)]
    public class LoadsV2AxOpV2MmaxMLTRecord_VM
    {
        /// <summary>
        /// Has no initializer, so it stays null until assigned; the constructor sets only the
        /// Quantity fields.
        /// </summary>
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mMmax;
        /// <summary>
        /// Stored as a plain double rather than a Quantity, so this value has no force or moment
        /// data type attached.
        /// </summary>
        private double mmLT;
        private Quantity mLeftBeamV2;

        /// <summary>
        /// Starts each Quantity at zero in the matching data type (force for Axial, V2 and
        /// LeftBeamV2, moment for Mmax), so a new row shows typed zeros instead of default values.
        /// </summary>
        public LoadsV2AxOpV2MmaxMLTRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mMmax = 0.0.FromDataType(DataType.Moment);
            mLeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                // The null check keeps Equals from being called on a null field; while the field
                // is null, any value, null included, is stored. An equal value returns early and
                // leaves the field as it was.
                if (this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            set
            {
                // Equal values leave the field untouched; a different value, including one of
                // another data type, replaces it.
                if (this.mAxial.Equals(value))
                    return;
                this.mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if (this.mV2.Equals(value))
                    return;
                this.mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000B", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Mmax
        {
            get { return this.mMmax; }
            set
            {
                if (this.mMmax.Equals(value))
                    return;
                this.mMmax = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_0000000C", typeof(ENStrings), Width = 60.0)]
        public double mLT
        {
            get { return this.mmLT; }
            set
            {
                // double.Equals treats two NaN values as equal, unlike ==, so assigning NaN over
                // NaN returns early.
                if (this.mmLT.Equals(value))
                    return;
                this.mmLT = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamV2
        {
            get { return this.mLeftBeamV2; }
            set
            {
                if (this.mLeftBeamV2.Equals(value))
                    return;
                this.mLeftBeamV2 = value;
            }
        }
    }

    public class LoadsV2AxOpV2MmaxMLT_VM
    {
        /// <summary>
        /// Readonly, so each wrapper reads from and writes to the same store it was built with for
        /// its whole life.
        /// </summary>
        private readonly SpreadSheetData<ILoadsV2AxOpV2MmaxMLTRecord> mData;

        /// <summary>
        /// Copies each stored record, in enumeration order, into a new view-model row through its
        /// setters. An empty store gives an empty array. The rows are new objects, so editing them
        /// does not change mData by itself.
        /// </summary>
        private LoadsV2AxOpV2MmaxMLTRecord_VM[] CreateRecords()
        {
            var l_Records = new List<LoadsV2AxOpV2MmaxMLTRecord_VM>();
            foreach (var item in this.mData)
            {
                var rec = new LoadsV2AxOpV2MmaxMLTRecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.Mmax = item.Mmax;
                // Copies a plain double, not a Quantity, matching the view model's property type.
                rec.mLT = item.mLT;
                rec.LeftBeamV2 = item.LeftBeamV2;
                l_Records.Add(rec);
            }
            return l_Records.ToArray();
        }
        /// <summary>
        /// Converts grid rows back into model records and swaps them into the store. A null array
        /// throws at Records.Length, and a null element throws at its first property read. Example:
        /// three rows give a three-slot array filled at indexes 0, 1 and 2.
        /// </summary>
        private void AssignRecords(LoadsV2AxOpV2MmaxMLTRecord_VM[] Records)
        {
            var l_Records = new ILoadsV2AxOpV2MmaxMLTRecord[Records.Length];
            // Kept in step with the foreach by hand, so slot i holds the record built from the
            // i-th row and row order is preserved.
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new LoadsV2AxOpV2MmaxMLTRecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.Mmax = item.Mmax;
                rec.mLT = item.mLT;
                rec.LeftBeamV2 = item.LeftBeamV2;
                l_Records[i] = rec;
                i++;
            }
            // One assignment replaces every earlier record, so rows left out of the array are gone
            // from the store and an empty array clears it.
            this.mData.Data = l_Records;
        }

        /// <summary>
        /// Stores the reference without copying or a null check; a null store fails on the first
        /// read or write of Records.
        /// </summary>
        public LoadsV2AxOpV2MmaxMLT_VM(SpreadSheetData<ILoadsV2AxOpV2MmaxMLTRecord> Data)
        {
            this.mData = Data;
        }

        public LoadsV2AxOpV2MmaxMLTRecord_VM[] Records
        {
            // Each read builds a new array of new rows, so two reads give different instances; a
            // caller should edit one array and assign that same array back.
            get { return CreateRecords(); }
            // Writing replaces the store's data rather than merging into it.
            set { AssignRecords(value); }
        }
    }

    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000015", typeof(ENStrings), 1, 2)]
    public class LoadsV2AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;

        /// <summary>
        /// Description stays null; both force columns start at zero in the force data type.
        /// </summary>
        public LoadsV2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                // Same guard as the other Description setters: a null field always accepts the new
                // value, and an equal one returns early.
                if (this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            set
            {
                if (this.mAxial.Equals(value))
                    return;
                this.mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if (this.mV2.Equals(value))
                    return;
                this.mV2 = value;
            }
        }
    }

    public class LoadsV2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxRecord> mData;

        /// <summary>
        /// Reads only Description, Axial and V2 from each stored record, one new row per record in
        /// store order.
        /// </summary>
        private LoadsV2AxRecord_VM[] CreateRecords()
        {
            var l_Records = new List<LoadsV2AxRecord_VM>();
            foreach (var item in this.mData)
            {
                var rec = new LoadsV2AxRecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                l_Records.Add(rec);
            }
            return l_Records.ToArray();
        }
        /// <summary>
        /// Same flow as the other wrappers: one model record per row, written by index, then one
        /// assignment to Data. A null array or element throws before the store changes.
        /// </summary>
        private void AssignRecords(LoadsV2AxRecord_VM[] Records)
        {
            var l_Records = new ILoadsV2AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new LoadsV2AxRecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                l_Records[i] = rec;
                i++;
            }
            // Swapping in the whole array means the store never holds a mix of old and new records
            // from this call.
            this.mData.Data = l_Records;
        }

        public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data)
        {
            this.mData = Data;
        }

        /// <summary>
        /// Every get copies afresh, and every set replaces all stored records.
        /// </summary>
        public LoadsV2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000015", typeof(ENStrings), 1, 3)]
    public class LoadsV2M3AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        /// <summary>
        /// Holds the one moment value in this record; the other Quantity fields are forces.
        /// </summary>
        private Quantity mM33;

        public LoadsV2M3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            // M33 starts as a zero moment, matching its Moment QuantitySpecifications, while Axial
            // and V2 start as zero forces.
            mM33 = 0.0.FromDataType(DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                if (this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            set
            {
                if (this.mAxial.Equals(value))
                    return;
                this.mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if (this.mV2.Equals(value))
                    return;
                this.mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get { return this.mM33; }
            set
            {
                if (this.mM33.Equals(value))
                    return;
                this.mM33 = value;
            }
        }
    }

    public class LoadsV2M3Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

        /// <summary>
        /// Copies four values per record, M33 included, into new rows in store order.
        /// </summary>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            var l_Records = new List<LoadsV2M3AxRecord_VM>();
            foreach (var item in this.mData)
            {
                var rec = new LoadsV2M3AxRecord_VM();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                l_Records.Add(rec);
            }
            return l_Records.ToArray();
        }
        /// <summary>
        /// Rebuilds model records from the rows; the array length fixes the number of stored
        /// records afterwards.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            var l_Records = new ILoadsV2M3AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new LoadsV2M3AxRecord();
                rec.Description = item.Description;
                rec.Axial = item.Axial;
                rec.V2 = item.V2;
                rec.M33 = item.M33;
                l_Records[i] = rec;
                i++;
            }
            // The previous Data array is replaced, not added to.
            this.mData.Data = l_Records;
        }

        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            this.mData = Data;
        }

        public LoadsV2M3AxRecord_VM[] Records
        {
            // Each read gives a fresh copy, so changes show up only after the array is assigned
            // back.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(ENStrings), 0, 6)]
    public class WeldGroupLoadRecord_VM
    {
        private string mDescription;
        private Quantity mFx;
        private Quantity mFy;
        private Quantity mFz;
        private Quantity mMx;
        private Quantity mMy;
        /// <summary>
        /// The six Quantity fields are split into three forces (Fx, Fy, Fz) and three moments (Mx,
        /// My, Mz), matching the data types set in the constructor.
        /// </summary>
        private Quantity mMz;

        /// <summary>
        /// Sets all six components to typed zeros, so a new row starts with no load but with the
        /// correct force or moment type on each column.
        /// </summary>
        public WeldGroupLoadRecord_VM()
        {
            mFx = 0.0.FromDataType(DataType.Force);
            mFy = 0.0.FromDataType(DataType.Force);
            mFz = 0.0.FromDataType(DataType.Force);
            mMx = 0.0.FromDataType(DataType.Moment);
            mMy = 0.0.FromDataType(DataType.Moment);
            mMz = 0.0.FromDataType(DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                if (this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000008", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Fx
        {
            get { return this.mFx; }
            set
            {
                if (this.mFx.Equals(value))
                    return;
                this.mFx = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000099", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Fy
        {
            get { return this.mFy; }
            set
            {
                if (this.mFy.Equals(value))
                    return;
                this.mFy = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_CAR_00000009", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Fz
        {
            get { return this.mFz; }
            set
            {
                if (this.mFz.Equals(value))
                    return;
                this.mFz = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_CAR_0000000A", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Mx
        {
            get { return this.mMx; }
            set
            {
                if (this.mMx.Equals(value))
                    return;
                this.mMx = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_CAR_0000000B", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity My
        {
            get { return this.mMy; }
            set
            {
                if (this.mMy.Equals(value))
                    return;
                this.mMy = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_CAR_0000000C", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity Mz
        {
            get { return this.mMz; }
            set
            {
                if (this.mMz.Equals(value))
                    return;
                this.mMz = value;
            }
        }
    }

    public class WeldGroupLoad_VM
    {
        private readonly SpreadSheetData<IWeldGroupLoadRecord> mData;

        /// <summary>
        /// Builds one row per stored record, copying all seven values through the setters; an empty
        /// store gives an empty array.
        /// </summary>
        private WeldGroupLoadRecord_VM[] CreateRecords()
        {
            var l_Records = new List<WeldGroupLoadRecord_VM>();
            foreach (var item in this.mData)
            {
                var rec = new WeldGroupLoadRecord_VM();
                rec.Description = item.Description;
                rec.Fx = item.Fx;
                rec.Fy = item.Fy;
                rec.Fz = item.Fz;
                rec.Mx = item.Mx;
                rec.My = item.My;
                rec.Mz = item.Mz;
                l_Records.Add(rec);
            }
            return l_Records.ToArray();
        }
        /// <summary>
        /// Mirrors CreateRecords in reverse: each row becomes a new model record at the same index,
        /// and the finished array replaces the store's data.
        /// </summary>
        private void AssignRecords(WeldGroupLoadRecord_VM[] Records)
        {
            // Sized from the input array, so the store ends up with as many records as there are
            // rows, and zero rows leave it empty.
            var l_Records = new IWeldGroupLoadRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var rec = new WeldGroupLoadRecord();
                rec.Description = item.Description;
                rec.Fx = item.Fx;
                rec.Fy = item.Fy;
                rec.Fz = item.Fz;
                rec.Mx = item.Mx;
                rec.My = item.My;
                rec.Mz = item.Mz;
                l_Records[i] = rec;
                i++;
            }
            // A null input array or a null row throws before this line runs, so the store keeps
            // its previous data in that case.
            this.mData.Data = l_Records;
        }

        /// <summary>
        /// Keeps the given store for later Records reads and writes; the constructor reads nothing
        /// from it.
        /// </summary>
        public WeldGroupLoad_VM(SpreadSheetData<IWeldGroupLoadRecord> Data)
        {
            this.mData = Data;
        }

        public WeldGroupLoadRecord_VM[] Records
        {
            // Returns new rows on every read; keep one array, edit it and assign it back to save
            // the changes.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
