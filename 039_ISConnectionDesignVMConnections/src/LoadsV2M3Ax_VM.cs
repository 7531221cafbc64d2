/*
 * Defines the grid row for loads with description, axial, V2, M33 and load type values, and a
 * wrapper over a SpreadSheetData of ILoadsV2M3AxRecord items. Each read of Records builds new row
 * objects from the data. Each write turns every row into a new data record and then replaces the
 * data in one assignment. A row changed after reading therefore affects the data only once its
 * array is written back.
 */
using ISConnectionDesign.Connections;
using General.Core;
using System;
using System.Collections.Generic;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// One heading groups Indexing 1 to 3, which are Axial, V2 and M33; Description (0) and
    /// LoadType (4) lie outside it.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000F), typeof(ISStrings), 1, 3)]
    public class LoadsV2M3AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private int mLoadType;

        /// <summary>
        /// Axial and V2 start as zero force values and M33 as a zero moment value, matching the
        /// data type in each QuantitySpecifications attribute.
        /// </summary>
        public LoadsV2M3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Supplies the LoadType column (Indexing 4) with keys 0 and 2 only, building a new array
        /// on each call.
        /// </summary>
        [ValuesList]
        [Indexing(4)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000002)
            };
        }

        [Indexing(0)]
        [Column(nameof(ISStrings.LABEL_SER_00000006), typeof(ISStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // A null stored description is always overwritten; a non-null one is kept if the
                // new string is equal.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column(nameof(ISStrings.LABEL_SER_00000007), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column(nameof(ISStrings.LABEL_SER_00000008), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        /// <summary>
        /// Declared with the moment data type, unlike the two force columns before it.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(ISStrings.LABEL_SER_0000000B), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        [Indexing(4)]
        [Column(nameof(ISStrings.LABEL_SER_0000000C), typeof(ISStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // The setter accepts any int and does not restrict it to the keys in
                // LoadTypeItems.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }

    public class LoadsV2M3Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

        /// <summary>
        /// Builds one row per data item, in enumeration order, copying description, the three
        /// quantities and load type.
        /// </summary>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            var oRecords = new List<LoadsV2M3AxRecord_VM>();
            foreach(var oItem in mData)
            {
                var oRecord = new LoadsV2M3AxRecord_VM();
                oRecord.Description = oItem.Description;
                oRecord.Axial = oItem.Axial;
                oRecord.V2 = oItem.V2;
                oRecord.M33 = oItem.M33;
                oRecord.LoadType = oItem.LoadType;
                oRecords.Add(oRecord);
            }
            return oRecords.ToArray();
        }

        /// <summary>
        /// Allocates exactly Records.Length slots and fills them in input order. The data is
        /// touched only at the final assignment, so a failure on a null row leaves it unchanged.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            var oData = new ILoadsV2M3AxRecord[Records.Length];
            var i = 0;
            foreach (var oRecord in Records)
            {
                var oItem = new LoadsV2M3AxRecord();
                oItem.Description = oRecord.Description;
                oItem.Axial = oRecord.Axial;
                oItem.V2 = oRecord.V2;
                oItem.M33 = oRecord.M33;
                oItem.LoadType = oRecord.LoadType;
                oData[i] = oItem;
                i++;
            }

            mData.Data = oData;
        }

        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Reads and writes are whole-array copies, not live views of the data.
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
