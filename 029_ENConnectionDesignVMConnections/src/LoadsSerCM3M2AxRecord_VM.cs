/*
 * Holds one editable row of a load table: a description, an axial load, two moments as
 * unit-bearing Quantity values, and an integer load type. The attributes set the display: Indexing
 * fixes column order, Column gives the heading key and width, and QuantitySpecifications picks the
 * unit kind. The class-level heading groups columns 1 to 3. LoadsSerCM3M2Ax_VM builds these rows
 * from stored records and copies them back field by field.
 */
using System;
using System.Windows;
using System.Runtime.Serialization.Json;

using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// The range 1 to 3 covers Axial, M22 and M33 by their Indexing values, leaving Description at
    /// 0 and LoadType at 4 outside the group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings),1,3)]
    public class LoadsSerCM3M2AxRecord_VM  
    {
        #region Properties
        /// <summary>
        /// The null check lets the first assignment through even if it is null; after that an equal
        /// string is skipped, while null or a different string is stored.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings),Width = 110)]
        public string Description { get { return mDescription; } set { if (mDescription != null && mDescription.Equals(value)) return; else mDescription = value; } }

        /// <summary>
        /// Quantity setters call Equals on the field with no null guard, so they rely on the
        /// constructor having set every quantity first.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity Axial { get { return mAxial; } set { if (mAxial.Equals(value)) return; else mAxial = value; } }

        [Indexing(2)]
        [Column("LABEL_SCR_0000000F", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M22 { get { return mM22; } set { if (mM22.Equals(value)) return; else mM22 = value; } }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get { return mM33; } set { if (mM33.Equals(value)) return; else mM33 = value; } }

        /// <summary>
        /// Shares index 4 with LoadType and supplies its choices: keys 0 and 2 with localized
        /// captions, in a new array on each call.
        /// </summary>
        [Indexing(4)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,ENStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(2,ENStrings.DROPDOWN_SCR_00000002)
            };
        }
        /// <summary>
        /// A plain int with no check against the list, so any value is stored; the default 0
        /// matches the first list entry.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000014", typeof(ENStrings), Width = 100)]
        public int LoadType { get { return mLoadType; } set { if (mLoadType.Equals(value)) return; else mLoadType = value; } }
        #endregion

        #region Fields
        private string mDescription;
        private Quantity mAxial;
        private Quantity mM22;
        private Quantity mM33;
        private int mLoadType;
        #endregion

        public LoadsSerCM3M2AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mM22 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
        }
    }
}
