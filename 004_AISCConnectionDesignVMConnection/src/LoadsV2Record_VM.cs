/*
 * Describes one row of a load table with a description, a single shear force V2 and an integer
 * load type. Its attributes tell the grid what to show: column labels and widths, a ShearForce
 * quantity specification for V2, and column positions by Indexing, with one heading over column 0
 * and another over column 1.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 1)]
    [System.Serializable]
    public class LoadsV2Record_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mV2;
        private int mLoadType;

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadsV2Record_VM()
        {
            // V2 starts at zero as a ShearForce quantity so a new row has a defined value before
            // it is edited.
            mV2 = (0.0).FromDataType(DataType.ShearForce);
        }

        /// <summary>
        /// Supplies keys 0 and 1 with localized texts under the same Indexing value, 2, as
        /// LoadType; the LoadType setter does not restrict itself to these keys.
        /// </summary>
        [ValuesList]
        [Indexing(2)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        /// <summary>
        /// Case descrpition
        /// </summary>
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110d)]
        [Indexing(0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Vertical load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60d)]
        [Indexing(1)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        /// <summary>
        /// Load Type
        /// </summary>
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100d)]
        [Indexing(2)]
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
}
