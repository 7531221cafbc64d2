/*
 * Holds one row of an axial load table for a grid: a description, an axial force and an integer
 * load type picked from a dropdown. The single group heading covers only column 1, the axial
 * force. LoadsCAx_VM copies these three values to and from the domain records.
 */
using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;
using Bentley.Structural;

namespace NZSConnectionDesignVM.Connections
{

    /// <summary>
    /// This class is designed to hold axial load data for the purpose of storage in a DataGridView.
    /// As such it contains the attributes that allow a dataGridView to be constructed.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_CAR_00000042", typeof(NZSStrings), 1, 1)]
    public class LoadsCAxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        /// <summary>
        /// Stays 0 until set, which matches the key of the first dropdown entry.
        /// </summary>
        private int mLoadType;

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsCAxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.FORCE);
        }

        /// <summary>
        /// Shares index 2 with LoadType, so this static list supplies the choices for that column.
        /// </summary>
        [Indexing(2)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            // The keys are 0 and 2, not consecutive; LoadType stores the key, while the shown text
            // comes from the localized strings.
            return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
                                                     new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)};
        }

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                if ((mDescription != null) && (mDescription.Equals(value))) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 100)]
        [QuantitySpecifications(DataType.FORCE)]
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
        [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // As in the other setters, an equal value returns early.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }



    }

}
