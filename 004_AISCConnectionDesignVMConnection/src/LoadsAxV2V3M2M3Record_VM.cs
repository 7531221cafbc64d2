/*
 * Defines one spreadsheet row of column loads: a description, an axial force, two shear forces,
 * two moments, and a load type picked from a two-item dropdown. Property attributes fix each
 * column's position, caption and width, and the class headings group columns by Indexing range.
 * The static LoadTypeItems supplies the dropdown for the column whose Indexing value it shares.
 * All quantities begin at zero in their data types.
 */
using General.Core;
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;

using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Heading ranges are inclusive Indexing values: 0 covers Description, and 1 to 5 covers the
    /// five quantity columns from ColAxial through ColM33. LoadType, at index 6, sits under no
    /// heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000001 ),
        typeof ( AISCStrings ), 0, 0 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000005 ),
        typeof ( AISCStrings ), 1, 5 )]
    [System.Serializable]
    public class LoadsAxV2V3M2M3Record_VM
    {
        #region Constructor
        /// <summary>
        /// Forces are seeded as Force and moments as Moment, matching each property's
        /// QuantitySpecifications. Description stays null, and LoadType starts at the int default
        /// 0, which is the first dropdown key.
        /// </summary>
        public LoadsAxV2V3M2M3Record_VM ()
        {
            mColAxial = 0.0.FromDataType ( DataType.Force );
            mColV2 = 0.0.FromDataType ( DataType.Force );
            mColV3 = 0.0.FromDataType ( DataType.Force );
            mColM22 = 0.0.FromDataType ( DataType.Moment );
            mColM33 = 0.0.FromDataType ( DataType.Moment );
        }
        #endregion

        #region Public Properties
        [Indexing ( 0 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000002 ),
          typeof ( AISCStrings ), Width = 110 )]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                // Checking mDescription for null first keeps Equals from running on a null field.
                // A null field accepts any value, null included, and the setter raises no
                // notification.
                if ( mDescription != null &&
                  mDescription.Equals ( value ) )
                {
                    return;
                }
                mDescription = value;
            }
        }
        [Indexing ( 1 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000004 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Force)]
        public Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                // Quantity.Equals decides whether the new value differs; a match returns early
                // without storing.
                if ( mColAxial.Equals ( value ) )
                {
                    return;
                }
                mColAxial = value;
            }
        }
        [Indexing ( 2 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000006 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Force)]
        public Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if ( mColV2.Equals ( value ) )
                {
                    return;
                }
                mColV2 = value;
            }
        }
        [Indexing ( 3 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000008 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Force)]
        public Quantity ColV3
        {
            get
            {
                return mColV3;
            }
            set
            {
                if ( mColV3.Equals ( value ) )
                {
                    return;
                }
                mColV3 = value;
            }
        }
        [Indexing ( 4 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000009 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Moment)]
        public Quantity ColM22
        {
            get
            {
                return mColM22;
            }
            set
            {
                if ( mColM22.Equals ( value ) )
                {
                    return;
                }
                mColM22 = value;
            }
        }
        /// <summary>
        /// Index 5 is the last column inside the 1 to 5 heading range.
        /// </summary>
        [Indexing ( 5 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_0000000A ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Moment)]
        public Quantity ColM33
        {
            get
            {
                return mColM33;
            }
            set
            {
                if ( mColM33.Equals ( value ) )
                {
                    return;
                }
                mColM33 = value;
            }
        }
        [Indexing ( 6 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000007 ),
          typeof ( AISCStrings ), Width = 100 )]
        public int LoadType
        {
            get
            {
                return mLoadType;
            }
            set
            {
                // An equal value is not reassigned. The setter accepts any int, not only the keys
                // offered by LoadTypeItems.
                if ( mLoadType.Equals ( value ) )
                {
                    return;
                }
                mLoadType = value;
            }
        }
        #endregion

        #region Private fields
        /// <summary>
        /// These seven fields hold all of the row's state, and each backs one property.
        /// </summary>
        string mDescription;
        Quantity mColAxial;
        Quantity mColV2;
        Quantity mColV3;
        Quantity mColM22;
        Quantity mColM33;
        int mLoadType;
        #endregion

        #region Public Functions
        /// <summary>
        /// Indexing 6 matches the LoadType property, which binds this list to that column. The two
        /// entries have keys 0 and 1, and a new array is returned on every call.
        /// </summary>
        [Indexing ( 6 )]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems ()
        {
            DisplayedKeyValuePair<int>[] loadtypeReturned = new DisplayedKeyValuePair<int>[2];
            loadtypeReturned[0] = new DisplayedKeyValuePair<int> ( 0, AISCStrings.DROPDOWN_SCR_00000001 );
            loadtypeReturned[1] = new DisplayedKeyValuePair<int> ( 1, AISCStrings.DROPDOWN_SCR_00000002 );

            return loadtypeReturned;
        }
        #endregion
    }
}
