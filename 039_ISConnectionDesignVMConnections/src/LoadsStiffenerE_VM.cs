/*
 * Defines the grid row for loads with nine values, plus a wrapper that moves these rows to and
 * from a SpreadSheetData of ILoadsStiffenerERecord items. The row class keys its column, grouping
 * and quantity-type attributes to Indexing values 0 to 8, and LoadTypeItems supplies the choices
 * for LoadType. Reading the wrapper's Records copies each data item into a new row. Writing
 * Records rebuilds every data item from the rows and swaps the whole set into the data object.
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
    /// The group headings span columns by Indexing value: 1 to 3 covers Axial, V2 and M33, 4 to 5
    /// covers LeftBeamAxial and LeftBeamM3, and 6 to 7 covers ColAxial and ColV2. Description (0)
    /// and LoadType (8) sit outside every group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000D), typeof(ISStrings), 1, 3)]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000E), typeof(ISStrings), 4, 5)]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_00000005), typeof(ISStrings), 6, 7)]
    public class LoadsStiffenerERecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mLeftBeamAxial;
        private Quantity mLeftBeamM3;
        private Quantity mColAxial;
        private Quantity mColV2;
        private int mLoadType;

        /// <summary>
        /// Starts each quantity at zero with its force or moment data type, so a new row shows
        /// typed zeros. Description stays null, and LoadType stays 0, which is the first key
        /// LoadTypeItems offers.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.Moment);
            mLeftBeamAxial = 0.0.FromDataType(DataType.Force);
            mLeftBeamM3 = 0.0.FromDataType(DataType.Moment);
            mColAxial = 0.0.FromDataType(DataType.Force);
            mColV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Supplies the choices for the column with Indexing 8, which is LoadType. Only keys 0 and
        /// 2 are offered, each paired with a localized display string, and a new array is built on
        /// every call.
        /// </summary>
        [ValuesList]
        [Indexing(8)]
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
                // When the current value is null, the new value is always stored, because Equals
                // cannot be called on null. Otherwise an equal string is left in place.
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
                // Skips the store when the incoming quantity equals the current one; every
                // quantity setter in this class uses the same guard.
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

        /// <summary>
        /// Shares its column label with Axial, so only the group heading over columns 4 and 5 tells
        /// the two axial columns apart; ColAxial repeats the pattern under columns 6 and 7.
        /// </summary>
        [Indexing(4)]
        [Column(nameof(ISStrings.LABEL_SER_00000007), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamAxial
        {
            get { return mLeftBeamAxial; }
            set
            {
                if (mLeftBeamAxial.Equals(value)) return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing(5)]
        [Column(nameof(ISStrings.LABEL_SER_0000000B), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftBeamM3
        {
            get { return mLeftBeamM3; }
            set
            {
                if (mLeftBeamM3.Equals(value)) return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(6)]
        [Column(nameof(ISStrings.LABEL_SER_00000007), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals(value)) return;
                mColAxial = value;
            }
        }

        [Indexing(7)]
        [Column(nameof(ISStrings.LABEL_SER_00000008), typeof(ISStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColV2
        {
            get { return mColV2; }
            set
            {
                if (mColV2.Equals(value)) return;
                mColV2 = value;
            }
        }

        /// <summary>
        /// Holds the key picked from LoadTypeItems, but the setter itself accepts any int, not just
        /// 0 or 2.
        /// </summary>
        [Indexing(8)]
        [Column(nameof(ISStrings.LABEL_SER_0000000C), typeof(ISStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Adapts the SpreadSheetData given to the constructor to the row class above. It keeps no rows
    /// of its own and reads or rewrites the data on every access to Records.
    /// </summary>
    public class LoadsStiffenerE_VM
    {
        private readonly SpreadSheetData<ILoadsStiffenerERecord> mData;

        /// <summary>
        /// Walks the data in its enumeration order and copies all nine values of each item into a
        /// fresh row. The returned array holds row objects the data does not reference, and an
        /// empty data set gives an empty array.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var oRecords = new List<LoadsStiffenerERecord_VM>();
            foreach(var oItem in mData)
            {
                var oRecord = new LoadsStiffenerERecord_VM();
                oRecord.Description = oItem.Description;
                oRecord.Axial = oItem.Axial;
                oRecord.V2 = oItem.V2;
                oRecord.M33 = oItem.M33;
                oRecord.LeftBeamAxial = oItem.LeftBeamAxial;
                oRecord.LeftBeamM3 = oItem.LeftBeamM3;
                oRecord.ColAxial = oItem.ColAxial;
                oRecord.ColV2 = oItem.ColV2;
                oRecord.LoadType = oItem.LoadType;
                oRecords.Add(oRecord);
            }
            return oRecords.ToArray();
        }

        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            // Sizes the output to the input so that position i matches position i. For example, a
            // three-row array fills data indexes 0, 1 and 2.
            var oData = new ILoadsStiffenerERecord[Records.Length];
            var i = 0;
            foreach (var oRecord in Records)
            {
                var oItem = new LoadsStiffenerERecord();
                oItem.Description = oRecord.Description;
                oItem.Axial = oRecord.Axial;
                oItem.V2 = oRecord.V2;
                oItem.M33 = oRecord.M33;
                oItem.LeftBeamAxial = oRecord.LeftBeamAxial;
                oItem.LeftBeamM3 = oRecord.LeftBeamM3;
                oItem.ColAxial = oRecord.ColAxial;
                oItem.ColV2 = oRecord.ColV2;
                oItem.LoadType = oRecord.LoadType;
                oData[i] = oItem;
                i++;
            }

            // The data is replaced in one assignment after every item is built. A null row partway
            // through throws on its Description before the data is touched.
            mData.Data = oData;
        }

        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get returns a new array, so changing one of its rows has no effect until an array
        /// is set back. Each set replaces all stored items.
        /// </summary>
        public LoadsStiffenerERecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
