/*
 * Holds one row of a load table with a description, seven quantities and an integer load type. The
 * quantities fall into three headed groups by index: Axial, V2 and M33 first, LeftBeamAxial and
 * LeftBeamM3 next, and ColAxial and ColV2 last; Description has its own group at index 0, and
 * LoadType at index 8 is outside any group. The constructor sets each quantity to zero in its
 * declared data type, leaving Description null and LoadType 0, which is the first dropdown key.
 * Each setter returns early when the new value equals the stored one.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The four ranges 0–0, 1–3, 4–5 and 6–7 must stay in step with the Indexing values below;
    /// inserting a property means shifting both the indices and these ranges.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000004",
      typeof(CSAStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_DEP_00000012",
      typeof(CSAStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_DEP_00000013",
      typeof(CSAStrings), 4, 5)]
    [ColumnGroupHeading("LABEL_DEP_00000005",
      typeof(CSAStrings), 6, 7)]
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
        private int mLoadType;
        
        /// <summary>
        /// Only mM33 and mLeftBeamM3 start as ForceLength; the other five quantities start as
        /// Force, matching the QuantitySpecifications on their properties.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.ForceLength);
            mLeftBeamAxial = 0.0.FromDataType(DataType.Force);
            mLeftBeamM3 = 0.0.FromDataType(DataType.ForceLength);
            mColAxial = 0.0.FromDataType(DataType.Force);
            mColV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Shares index 8 with the LoadType property and pairs keys 0 and 1 with localized dropdown
        /// texts; a new array is returned on each call.
        /// </summary>
        [Indexing(8)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[] {
              new DisplayedKeyValuePair<int>(0,
                CSAStrings.DROPDOWN_DEP_00000001),
              new DisplayedKeyValuePair<int>(1,
                CSAStrings.DROPDOWN_DEP_00000002),
            };
        }

        [Indexing(0)]
        [Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }

            set
            {
                // While the field is null, the comparison is skipped and any value is stored,
                // which avoids calling Equals on null.
                if (mDescription != null &&
                      mDescription.Equals(value))
                {
                    return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }

            set
            {
                if (mAxial.Equals(value))
                {
                    return;
                }

                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }

            set
            {
                if (mV2.Equals(value))
                {
                    return;
                }

                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceLength)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }

            set
            {
                if (mM33.Equals(value))
                {
                    return;
                }

                mM33 = value;
            }
        }

        /// <summary>
        /// LeftBeamAxial uses the same column label key as Axial and ColAxial, so only its group
        /// heading over indices 4–5 differs from theirs.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }

            set
            {
                if (mLeftBeamAxial.Equals(value))
                {
                    return;
                }

                mLeftBeamAxial = value;
            }
        }

        /// <summary>
        /// Same label key as M33, grouped under the 4–5 heading instead of 1–3.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceLength)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }

            set
            {
                if (mLeftBeamM3.Equals(value))
                {
                    return;
                }

                mLeftBeamM3 = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }

            set
            {
                if (mColAxial.Equals(value))
                {
                    return;
                }

                mColAxial = value;
            }
        }

        /// <summary>
        /// ColV2 shares V2's column label key and sits under the 6–7 heading with ColAxial.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get
            {
                return mColV2;
            }

            set
            {
                if (mColV2.Equals(value))
                {
                    return;
                }

                mColV2 = value;
            }
        }

        [Indexing(8)]
        [Column("LABEL_DEP_0000000C", typeof(CSAStrings), Width = 100)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }

            set
            {
                // No range check is made: any int is stored, not only the keys 0 and 1 offered by
                // LoadTypeItems.
                if (mLoadType.Equals(value))
                {
                    return;
                }

                mLoadType = value;
            }
        }
    }
}
