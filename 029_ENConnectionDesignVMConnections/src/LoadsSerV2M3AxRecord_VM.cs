/*
 * Holds one editable row of a load table: a description, axial and V2 loads, an M33 moment as
 * Quantity values, and an integer load type. Indexing sets column order, Column sets heading key
 * and width, and QuantitySpecifications picks the unit kind. The class heading groups columns 1 to
 * 3. LoadsSerV2M3Ax_VM creates these rows from stored records and copies them back.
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
    /// The range 1 to 3 matches Axial, V2 and M33 by Indexing; Description at 0 and LoadType at 4
    /// are outside it.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000015", typeof(ENStrings),1,3)]
    public class LoadsSerV2M3AxRecord_VM  
    {
        #region Properties
        /// <summary>
        /// Because of the null check, the first assignment is always stored; afterward, an equal
        /// string is skipped, and null or a different one replaces it.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings),Width = 110)]
        public string Description { get { return mDescription; } set { if (mDescription != null && mDescription.Equals(value)) return; else mDescription = value; } }

        /// <summary>
        /// Equals is called on the field with no null guard, which depends on the constructor
        /// setting every quantity.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity Axial { get { return mAxial; } set { if (mAxial.Equals(value)) return; else mAxial = value; } }

        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Load)]
        public Quantity V2 { get { return mV2; } set { if (mV2.Equals(value)) return; else mV2 = value; } }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings),Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33 { get { return mM33; } set { if (mM33.Equals(value)) return; else mM33 = value; } }

        /// <summary>
        /// Lists the LoadType choices at the shared index 4: keys 0 and 2 with localized captions,
        /// built anew on each call.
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
        /// Accepts any int, not only the listed keys; a new row starts at 0, the first key.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000014", typeof(ENStrings), Width = 100)]
        public int LoadType { get { return mLoadType; } set { if (mLoadType.Equals(value)) return; else mLoadType = value; } }
        #endregion

        #region Fields
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private int mLoadType;
        #endregion

        public LoadsSerV2M3AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
        }
    }
}
