/*
 * Defines a grid row with a description, a single V2 force value and a load type. Attributes tie
 * each property to a column by Indexing value, and LoadTypeItems lists the choices for the
 * LoadType column.
 */
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.Core;
using ISConnectionDesign.LanguageStrings;
using System;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Each heading spans one column: 0 to 0 covers Description and 1 to 1 covers V2, while
    /// LoadType (2) has no group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_00000004), typeof(ISStrings), 0, 0)]
    [ColumnGroupHeading(nameof(ISStrings.LABEL_SER_0000000F), typeof(ISStrings), 1, 1)]
    public class LoadsV2Record_VM
    {
        private string mDescription;
        private Quantity mV2;
        private int mLoadType;

        /// <summary>
        /// Only V2 needs setting, to a zero force value; Description starts null and LoadType
        /// starts 0, the first listed key.
        /// </summary>
        public LoadsV2Record_VM()
        {
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Matches LoadType through Indexing 2 and offers only keys 0 and 2, each with a localized
        /// label.
        /// </summary>
        [ValuesList]
        [Indexing(2)]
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
                // With a null current value the new value is always stored; otherwise an equal
                // string is not stored again.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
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

        [Indexing(2)]
        [Column(nameof(ISStrings.LABEL_SER_0000000C), typeof(ISStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // Any int is kept, so values outside LoadTypeItems are not rejected here.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }
}
