/*
 * Holds one editable row of a load table: a description, an axial load and a V2 load, an M33
 * moment as Quantity values, and an integer load type. Indexing orders the columns, Column sets
 * heading key and width, and QuantitySpecifications picks load or moment units. The class heading
 * groups columns 1 to 3. LoadsSerCV2M3Ax_VM creates these rows from stored records and copies them
 * back.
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
    /// By Indexing, columns 1 to 3 are Axial, V2 and M33; Description at 0 and LoadType at 4 are
    /// not in this group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings),1,3)]
    public class LoadsSerCV2M3AxRecord_VM  
    {
        #region Properties
        /// <summary>
        /// The first assignment is always stored because of the null check; later, an equal string
        /// is skipped, and null or a different string replaces it.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings),Width = 110)]
        public string Description { get { return mDescription; } set { if (mDescription != null && mDescription.Equals(value)) return; else mDescription = value; } }

        /// <summary>
        /// The Equals call on the field has no null guard, so the quantity setters depend on the
        /// constructor's initial values.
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
        /// Gives the choices for LoadType, which shares index 4: keys 0 and 2 with localized
        /// captions, rebuilt on each call.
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
        /// Any int is accepted, not only 0 or 2; a new row starts at 0, the first list key.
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

        public LoadsSerCV2M3AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.Load);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
        }
    }
}
