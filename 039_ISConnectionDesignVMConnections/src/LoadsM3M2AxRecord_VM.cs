/*
 * Defines one editable grid row holding a description, an axial force, two moments and a load-type
 * key. The Indexing, Column and QuantitySpecifications attributes fix each column's order, label,
 * width and unit kind, and the class-level heading groups the three numeric columns.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Covers indexes 1 to 3 inclusive, the Axial, M22 and M33 columns, under a heading key
    /// different from other row classes. Description and LoadType stay outside it.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_0000000F", typeof (ISStrings), 1, 3)]
    [System.Serializable()]
    public class LoadsM3M2AxRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mM22;
        private Bentley.Structural.Units.Quantity mM33;
        private int mLoadType;


        /// <summary>
        /// Quantities start as typed zeros matching their QuantitySpecifications. Description stays
        /// null and LoadType 0.
        /// </summary>
        public LoadsM3M2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mM22 = 0.0.FromDataType(DataType.Moment);
            mM33 = 0.0.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Lists the choices for LoadType through the shared index 4: only keys 0 and 2, which the
        /// setter does not enforce.
        /// </summary>
        [Indexing (4)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int> []
                   {
                           new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000001),
                           new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000002)
                   };
        }

        [Indexing (0)]
        [Column ("LABEL_SER_00000006", typeof(ISStrings), Width = 110.0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The first assignment always stores, even null. After that an equal string is
                // skipped.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing (1)]
        [Column ("LABEL_SER_00000007",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing (2)]
        [Column ("LABEL_SER_0000000A",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity M22
        {
            get
            {
                return mM22;
            }
            set
            {
                if (mM22.Equals(value)) return;
                mM22 = value;
            }
        }

        [Indexing (3)]
        [Column ("LABEL_SER_0000000B",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        [Indexing (4)]
        [Column ("LABEL_SER_0000000C", typeof (ISStrings), Width = 100.0)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals (value)) return;
                mLoadType = value;
            }
        }
    }
}
