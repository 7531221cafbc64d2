/*
 * Lists axial loads as spreadsheet rows, each with a description, a force and a load type chosen
 * from a two-item dropdown, and syncs them with the shared SpreadSheetData. LoadsAXIALRecord_VM is
 * the row, and its static LoadTypeItems supplies the choices for the column carrying the same
 * Indexing value. LoadsAXIAL_VM copies source records into new rows on each read of Records. An
 * assigned array is written back as new LoadsAXIALRecord objects that replace the source's Data.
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
    /// Each heading covers a single index: 0 is Description and 1 is Axial. LoadType, at index 2,
    /// falls under no heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000001 ),
        typeof ( AISCStrings ), 0, 0 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000003 ),
        typeof ( AISCStrings ), 1, 1 )]
    [System.Serializable]
    public class LoadsAXIALRecord_VM
    {
        #region Constructor
        /// <summary>
        /// Only Axial is seeded. Description starts null, and LoadType starts at the int default 0,
        /// which is the key of the first LoadTypeItems entry.
        /// </summary>
        public LoadsAXIALRecord_VM ()
        {
            mAxial = 0.0.FromDataType ( DataType.Force );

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
                // Checking the field for null keeps Equals from being called on it, so a null
                // field accepts any value.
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
        public Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if ( mAxial.Equals ( value ) )
                {
                    return;
                }
                mAxial = value;
            }
        }
        [Indexing ( 2 )]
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
                if ( mLoadType.Equals ( value ) )
                {
                    return;
                }
                mLoadType = value;
            }
        }
        #endregion

        #region Private fields
        string mDescription;
        Quantity mAxial;
        int mLoadType;
        #endregion

        #region Public Functions
        /// <summary>
        /// Indexing 2 matches the LoadType property, which ties this list to that column. The keys
        /// are 0 and 1, and each call allocates a new array. The setter does not reject a stored
        /// LoadType outside these keys.
        /// </summary>
        [Indexing ( 2 )]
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

    public class LoadsAXIAL_VM
    {
        #region Constructor
        /// <summary>
        /// The source reference is fixed here with no null check, so a null Data fails when Records
        /// is first used.
        /// </summary>
        public LoadsAXIAL_VM ( SpreadSheetData<ILoadsAXIALRecord> Data )
        {
            mData = Data;
        }
        #endregion

        #region Private Methods

        LoadsAXIALRecord_VM[] CreateRecords ()
        {
            System.Collections.Generic.List
                <LoadsAXIALRecord_VM> recordList =
                  new System.Collections.Generic.List
                  <LoadsAXIALRecord_VM> ();
            foreach ( var record in mData )
            {
                LoadsAXIALRecord_VM recordReturned =
                    new LoadsAXIALRecord_VM ();

                recordReturned.Description = record.Description;
                recordReturned.Axial = record.Axial;
                recordReturned.LoadType = record.LoadType;
                recordList.Add ( recordReturned );

            }

            return recordList.ToArray ();
        }

        /// <summary>
        /// Converts rows position by position and only then replaces mData.Data, so a null element
        /// throws before the source changes. An empty array leaves the source with no records.
        /// </summary>
        void AssignRecords ( LoadsAXIALRecord_VM[] Records )
        {
            ILoadsAXIALRecord[] recordList =
              new ILoadsAXIALRecord[Records.Length];

            var recordCounter = 0;
            foreach ( var record in Records )
            {
                LoadsAXIALRecord recordReturned =
                   new LoadsAXIALRecord ();
                recordReturned.Description = record.Description;
                recordReturned.Axial = record.Axial;
                recordReturned.LoadType = record.LoadType;

                recordList[recordCounter] = recordReturned;
                recordCounter += 1;
            }
            mData.Data = recordList;
        }

        #endregion

        #region Public Properties

        public LoadsAXIALRecord_VM[] Records
        {
            get
            {
                return CreateRecords ();
            }
            set
            {
                AssignRecords ( value );
            }
        }
        #endregion

        #region Private Fields
        private readonly
              SpreadSheetData<ILoadsAXIALRecord> mData;
        #endregion
    }
}
