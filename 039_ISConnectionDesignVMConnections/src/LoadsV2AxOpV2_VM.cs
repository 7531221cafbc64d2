/*
 * Defines the grid row for loads with description, axial, V2, LeftBeamV2 and load type values,
 * plus a wrapper that converts between these rows and a SpreadSheetData of ILoadsV2AxOpV2Record
 * items. The wrapper rebuilds the row array from the data on every read of Records. On every
 * write, it builds a new data array from the rows and assigns it in one step, so there is no row
 * state apart from the data.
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
    /// The headings group columns by Indexing value: 1 to 2 covers Axial and V2, and 3 to 3 covers
    /// LeftBeamV2 alone. Description (0) and LoadType (4) stay ungrouped.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000D), typeof(ISStrings), 1, 2)]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000E), typeof(ISStrings), 3, 3)]
    public class LoadsV2AxOpV2Record_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mLeftBeamV2;
        private int mLoadType;

        /// <summary>
        /// Gives the three quantities a zero force value so new rows start typed. Description stays
        /// null and LoadType stays 0, the first offered key.
        /// </summary>
        public LoadsV2AxOpV2Record_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mLeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Feeds the LoadType column, which shares Indexing 4. The choices are keys 0 and 2 only,
        /// and a fresh array is returned on each call.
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
                // A null current description is always replaced; a non-null one is kept when the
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
        /// Uses the same label as V2, so the separate group heading over column 3 is what
        /// distinguishes the two shear columns.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(ISStrings.LABEL_SER_00000008), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set
            {
                if (mLeftBeamV2.Equals(value)) return;
                mLeftBeamV2 = value;
            }
        }

        [Indexing(4)]
        [Column(nameof(ISStrings.LABEL_SER_0000000C), typeof(ISStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // Any int is stored, including keys that LoadTypeItems does not list.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }

    public class LoadsV2AxOpV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxOpV2Record> mData;

        /// <summary>
        /// Makes one new row per data item in enumeration order, copying five values each. Edits to
        /// these rows do not reach mData on their own.
        /// </summary>
        private LoadsV2AxOpV2Record_VM[] CreateRecords()
        {
            var oRecords = new List<LoadsV2AxOpV2Record_VM>();
            foreach(var oItem in mData)
            {
                var oRecord = new LoadsV2AxOpV2Record_VM();
                oRecord.Description = oItem.Description;
                oRecord.Axial = oItem.Axial;
                oRecord.V2 = oItem.V2;
                oRecord.LeftBeamV2 = oItem.LeftBeamV2;
                oRecord.LoadType = oItem.LoadType;
                oRecords.Add(oRecord);
            }
            return oRecords.ToArray();
        }

        /// <summary>
        /// Builds the data array at the input's length and fills it in order. A null array throws
        /// at Length, and a null element throws before mData.Data is assigned.
        /// </summary>
        private void AssignRecords(LoadsV2AxOpV2Record_VM[] Records)
        {
            var oData = new ILoadsV2AxOpV2Record[Records.Length];
            var i = 0;
            foreach (var oRecord in Records)
            {
                var oItem = new LoadsV2AxOpV2Record();
                oItem.Description = oRecord.Description;
                oItem.Axial = oRecord.Axial;
                oItem.V2 = oRecord.V2;
                oItem.LeftBeamV2 = oRecord.LeftBeamV2;
                oItem.LoadType = oRecord.LoadType;
                oData[i] = oItem;
                i++;
            }

            mData.Data = oData;
        }

        public LoadsV2AxOpV2_VM(SpreadSheetData<ILoadsV2AxOpV2Record> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Every get yields a fresh copy; assigning an array, even the same one read earlier, is
        /// the only way row edits are written back.
        /// </summary>
        public LoadsV2AxOpV2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
