/*
 * Represents axial loads paired with column axial and V2 forces as spreadsheet rows, each with a
 * description and a load type picked from a two-item dropdown. LoadsAxCV2CAxRecord_VM is the row,
 * and its static LoadTypeItems feeds the column that shares its Indexing value. LoadsAxCV2CAx_VM
 * copies the shared SpreadSheetData into new rows whenever Records is read. On assignment it
 * builds LoadsAxCV2CAxRecord objects and replaces the source's Data array in one step, so edits
 * take effect only once an array is assigned back.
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
    /// The headings span inclusive Indexing ranges: 0 covers Description, 1 covers Axial, and 2 to
    /// 3 covers ColAxial and ColV2. LoadType, at index 4, is outside every heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000001 ),
        typeof ( AISCStrings ), 0, 0 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000003 ),
        typeof ( AISCStrings ), 1, 1 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000005 ),
        typeof ( AISCStrings ), 2, 3 )]
    [System.Serializable]
    public class LoadsAxCV2CAxRecord_VM
    {
        #region Constructor
        /// <summary>
        /// The three force fields start at zero force. Description stays null, and LoadType takes
        /// the int default 0, which is the first dropdown key.
        /// </summary>
        public LoadsAxCV2CAxRecord_VM ()
        {
            mAxial = 0.0.FromDataType ( DataType.Force );
            mColAxial = 0.0.FromDataType ( DataType.Force );
            mColV2 = 0.0.FromDataType ( DataType.Force );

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
        /// <summary>
        /// This column reuses the caption of Axial. The two are told apart only by their group
        /// headings: Axial sits at index 1 under one heading, and this column sits at index 2 under
        /// the range 2 to 3.
        /// </summary>
        [Indexing ( 2 )]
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
                if ( mColAxial.Equals ( value ) )
                {
                    return;
                }
                mColAxial = value;
            }
        }
        [Indexing ( 3 )]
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
        [Indexing ( 4 )]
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
        Quantity mColAxial;
        Quantity mColV2;
        int mLoadType;
        #endregion

        #region Public Functions
        /// <summary>
        /// Indexing 4 equals the LoadType column's index, which ties this value list to that
        /// column. Keys 0 and 1 map to AISCStrings entries, and the array is rebuilt on each call.
        /// </summary>
        [Indexing ( 4 )]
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

    public class LoadsAxCV2CAx_VM
    {
        #region Constructor
        public LoadsAxCV2CAx_VM ( SpreadSheetData<ILoadsAxCV2CAxRecord> Data )
        {
            mData = Data;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies all five fields of every source record, in enumeration order, into newly created
        /// rows; an empty source yields an empty array.
        /// </summary>
        LoadsAxCV2CAxRecord_VM[] CreateRecords ()
        {
            System.Collections.Generic.List
                <LoadsAxCV2CAxRecord_VM> recordList =
                  new System.Collections.Generic.List
                  <LoadsAxCV2CAxRecord_VM> ();
            foreach ( var record in mData )
            {
                LoadsAxCV2CAxRecord_VM recordReturned =
                    new LoadsAxCV2CAxRecord_VM ();

                recordReturned.Description = record.Description;
                recordReturned.Axial = record.Axial;
                recordReturned.ColAxial = record.ColAxial;
                recordReturned.ColV2 = record.ColV2;
                recordReturned.LoadType = record.LoadType;
                recordList.Add ( recordReturned );

            }

            return recordList.ToArray ();
        }

        /// <summary>
        /// Fills a new array of the same length with a running counter, so position i of the input
        /// becomes position i of the source data. The source is replaced only after the loop, so a
        /// null element throws with mData unchanged. A null array throws at Records.Length.
        /// </summary>
        void AssignRecords ( LoadsAxCV2CAxRecord_VM[] Records )
        {
            ILoadsAxCV2CAxRecord[] recordList =
              new ILoadsAxCV2CAxRecord[Records.Length];

            var recordCounter = 0;
            foreach ( var record in Records )
            {
                LoadsAxCV2CAxRecord recordReturned =
                   new LoadsAxCV2CAxRecord ();
                recordReturned.Description = record.Description;
                recordReturned.Axial = record.Axial;
                recordReturned.ColAxial = record.ColAxial;
                recordReturned.ColV2 = record.ColV2;
                recordReturned.LoadType = record.LoadType;

                recordList[recordCounter] = recordReturned;
                recordCounter += 1;
            }
            mData.Data = recordList;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each read returns a new array of new rows, so changing a returned row changes nothing in
        /// the source until an array is assigned here.
        /// </summary>
        public LoadsAxCV2CAxRecord_VM[] Records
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
              SpreadSheetData<ILoadsAxCV2CAxRecord> mData;
        #endregion
    }
}
