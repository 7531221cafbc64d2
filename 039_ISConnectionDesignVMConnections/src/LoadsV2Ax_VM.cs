/*
 * Defines the grid row for loads with description, axial, V2 and load type values, and a wrapper
 * over a SpreadSheetData of ILoadsV2AxRecord items. Reading Records copies each data item into a
 * new row object. Writing Records creates a new data record per row and replaces the data set in
 * one assignment.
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
    /// The single group heading spans Indexing 1 to 2, which are Axial and V2; Description (0) and
    /// LoadType (3) are outside it.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000F), typeof(ISStrings), 1, 2)]
    public class LoadsV2AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private int mLoadType;

        /// <summary>
        /// Both quantities start as zero force values; Description starts null and LoadType starts
        /// 0, the first key in LoadTypeItems.
        /// </summary>
        public LoadsV2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Gives the choices for the LoadType column (Indexing 3): key 0 and key 2, each with a
        /// localized label.
        /// </summary>
        [ValuesList]
        [Indexing(3)]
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
                // Stores the value whenever the current description is null; otherwise equal
                // strings are not stored again.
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

        [Indexing(3)]
        [Column(nameof(ISStrings.LABEL_SER_0000000C), typeof(ISStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // No range check is made, so keys other than 0 and 2 are kept as given.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }

    public class LoadsV2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxRecord> mData;

        /// <summary>
        /// Copies description, axial, V2 and load type from each item into a new row, so the caller
        /// gets an independent array in data order.
        /// </summary>
        private LoadsV2AxRecord_VM[] CreateRecords()
        {
            var oRecords = new List<LoadsV2AxRecord_VM>();
            foreach(var oItem in mData)
            {
                var oRecord = new LoadsV2AxRecord_VM();
                oRecord.Description = oItem.Description;
                oRecord.Axial = oItem.Axial;
                oRecord.V2 = oItem.V2;
                oRecord.LoadType = oItem.LoadType;
                oRecords.Add(oRecord);
            }
            return oRecords.ToArray();
        }

        /// <summary>
        /// Keeps row order by writing element i to index i. For example, two rows become data items
        /// 0 and 1, and the old data is dropped when mData.Data is assigned.
        /// </summary>
        private void AssignRecords(LoadsV2AxRecord_VM[] Records)
        {
            var oData = new ILoadsV2AxRecord[Records.Length];
            var i = 0;
            foreach (var oRecord in Records)
            {
                var oItem = new LoadsV2AxRecord();
                oItem.Description = oRecord.Description;
                oItem.Axial = oRecord.Axial;
                oItem.V2 = oRecord.V2;
                oItem.LoadType = oRecord.LoadType;
                oData[i] = oItem;
                i++;
            }

            mData.Data = oData;
        }

        public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Because every get builds new rows, edits must be committed by setting an array back.
        /// </summary>
        public LoadsV2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
