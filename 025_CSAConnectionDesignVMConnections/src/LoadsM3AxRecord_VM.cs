/*
 * Holds one row of a load table with a description, two quantities and an integer load type chosen
 * from a fixed dropdown list. The constructor sets Axial to a zero Force and M33 to a zero
 * ForceLength; Description starts null and LoadType starts at 0, the key of the first list entry.
 * Setters return early when the new value equals the stored one. LoadsM3Ax_VM moves these rows to
 * and from model records.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The group ranges 0–0 and 1–2 match the Indexing values of Description and of Axial with M33;
    /// LoadType at index 3 is under no group heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000004",
      typeof(CSAStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_DEP_0000000D",
      typeof(CSAStrings), 1, 2)]
    public class LoadsM3AxRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mM33;
        private int mLoadType;
        
        public LoadsM3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mM33= 0.0.FromDataType(DataType.ForceLength);
        }

        /// <summary>
        /// Indexing(3) ties this static list to the LoadType property, which carries the same
        /// index; it pairs keys 0 and 1 with localized dropdown texts and builds a new array on
        /// each call.
        /// </summary>
        [Indexing(3)]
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

        [Indexing(3)]
        [Column("LABEL_DEP_0000000C", typeof(CSAStrings), Width = 100)]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }

            set
            {
                // Any int is stored; nothing here limits LoadType to the keys 0 and 1 from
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
