/*
 * Holds one editable row of loads: a description, an axial force, three moments and an integer
 * load type. Attributes on each property give its column heading, width, position and quantity
 * kind. The constructor starts every quantity at zero in its data type, while the description
 * stays null and the load type stays 0. Each setter returns early when the new value equals the
 * stored one, so an unchanged value is not reassigned. LoadTypeItems supplies the key-and-label
 * pairs for the load type and shares index 5 with the LoadType column.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.Core;
using System;

namespace AASHTOConnectionDesignVM.Connections
{
    /// <summary>
    /// View / editor for LoadsM3M2AxRecord
    /// </summary>
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AASHTOStrings), 1, 4)]
    [Serializable]
    public class LoadsM3M2AxRecord_VM
    {
        /// <summary>
        /// Null until Description is first set, because the constructor does not initialise it.
        /// </summary>
        private string mDescription;
        private Quantity mAxial;
        private Quantity mM33;
        private Quantity mM22;
        private Quantity mM11;
        /// <summary>
        /// Defaults to 0, which is the key of the first entry in LoadTypeItems.
        /// </summary>
        private int mLoadType;
        [Indexing(5)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            // Keys are 0, 2, 3 and 4, with no entry for key 1, and labels come from the string
            // resources; a new array is built on every call.
            DisplayedKeyValuePair<int>[] items = new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>(0,
                        AASHTOStrings.DROPDOWN_DEI_00000001),
                    new DisplayedKeyValuePair<int>(2,
                        AASHTOStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>(3,
                        AASHTOStrings.DROPDOWN_SCR_0000001D),
                    new DisplayedKeyValuePair<int>(4,
                        AASHTOStrings.DROPDOWN_DEI_00000002)};
            return items;
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AASHTOStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null check keeps Equals off a null field, so while the stored text is null
                // any incoming value, including null, is assigned.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AASHTOStrings), Width = 60)]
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
        [Column("LABEL_SCR_0000000A", typeof(AASHTOStrings), Width = 60)]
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
        [Indexing(3)]
        [Column("LABEL_SCR_00000009", typeof(AASHTOStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M22
        {
            get { return mM22; }
            set
            {
                if (mM22.Equals(value)) return;
                mM22 = value;
            }
        }
        [Indexing(4)]
        [Column("LABEL_RCL_0000003B", typeof(AASHTOStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M11
        {
            get { return mM11; }
            set
            {
                if (mM11.Equals(value)) return;
                mM11 = value;
            }
        }
        [Indexing(5)]
        [Column("LABEL_SCR_00000007", typeof(AASHTOStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // The value is not checked against the LoadTypeItems keys, so any integer is
                // stored, for example 1 even though the list has no key 1.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
        public LoadsM3M2AxRecord_VM()
        {
            // Each zero is created with the same data type that the property's
            // QuantitySpecifications names: Force for the axial load and Moment for the three
            // moments.
            mAxial = General.Core.QuantityExtensions.FromDataType(0d, DataType.Force);
            mM33 = General.Core.QuantityExtensions.FromDataType(0d, DataType.Moment);
            mM22 = General.Core.QuantityExtensions.FromDataType(0d, DataType.Moment);
            mM11 = General.Core.QuantityExtensions.FromDataType(0d, DataType.Moment);
        }
    }
}
