/*
 * Exposes bolt coordinate pairs as a two-column spreadsheet and copies them to and from the shared
 * SpreadSheetData. heBoltsCoordinatesRecord_VM is one row of XCoord and YCoord distances.
 * heBoltsCoordinates_VM builds fresh rows from the source on every read of Records. On assignment
 * it converts the rows to heBoltsCoordinatesRecord objects and replaces the source's Data array at
 * once.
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
    /// The heading's range of 0 to 1 spans both Indexing values, so XCoord and YCoord appear under
    /// one shared heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000011 ),
        typeof ( AISCStrings ), 0, 1 )]
    [System.Serializable]
    public class heBoltsCoordinatesRecord_VM
    {
        #region Constructor
        /// <summary>
        /// Both coordinates start at zero length, so a new row has units before any input.
        /// </summary>
        public heBoltsCoordinatesRecord_VM ()
        {
            mXCoord = 0.0.FromDataType ( DataType.Distance );
            mYCoord = 0.0.FromDataType ( DataType.Distance );

        }
        #endregion

        #region Public Properties
        [Indexing ( 0 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_00000001 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Distance)]
        public Quantity XCoord
        {
            get
            {
                return mXCoord;
            }
            set
            {
                // A value equal by Quantity.Equals is not stored again, and no notification is
                // raised either way.
                if ( mXCoord.Equals ( value ) )
                {
                    return;
                }
                mXCoord = value;
            }
        }
        [Indexing ( 1 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_00000002 ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Distance)]
        public Quantity YCoord
        {
            get
            {
                return mYCoord;
            }
            set
            {
                if ( mYCoord.Equals ( value ) )
                {
                    return;
                }
                mYCoord = value;
            }
        }
        #endregion

        #region Private fields
        Quantity mXCoord;
        Quantity mYCoord;
        #endregion
    }

    public class heBoltsCoordinates_VM
    {
        #region Constructor
        /// <summary>
        /// Keeps the source reference for the lifetime of this object. A null Data is not rejected
        /// here and fails on first use of Records.
        /// </summary>
        public heBoltsCoordinates_VM ( SpreadSheetData<IheBoltsCoordinatesRecord> Data )
        {
            mData = Data;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Copies each source record's coordinates into a new row in enumeration order; an empty
        /// source gives an empty array.
        /// </summary>
        heBoltsCoordinatesRecord_VM[] CreateRecords ()
        {
            System.Collections.Generic.List
                <heBoltsCoordinatesRecord_VM> recordList =
                  new System.Collections.Generic.List
                  <heBoltsCoordinatesRecord_VM> ();
            foreach ( var record in mData )
            {
                heBoltsCoordinatesRecord_VM recordReturned =
                    new heBoltsCoordinatesRecord_VM ();

                recordReturned.XCoord = record.XCoord;
                recordReturned.YCoord = record.YCoord;
                recordList.Add ( recordReturned );

            }

            return recordList.ToArray ();
        }

        /// <summary>
        /// Allocates an output array of the input length and fills it with a running counter that
        /// mirrors the foreach position, so row order is kept. mData.Data is replaced only after
        /// every row converts, so a null element leaves the source unchanged. A null array throws
        /// at Records.Length.
        /// </summary>
        void AssignRecords ( heBoltsCoordinatesRecord_VM[] Records )
        {
            IheBoltsCoordinatesRecord[] recordList =
              new IheBoltsCoordinatesRecord[Records.Length];

            var recordCounter = 0;
            foreach ( var record in Records )
            {
                heBoltsCoordinatesRecord recordReturned =
                   new heBoltsCoordinatesRecord ();
                recordReturned.XCoord = record.XCoord;
                recordReturned.YCoord = record.YCoord;

                recordList[recordCounter] = recordReturned;
                recordCounter += 1;
            }
            mData.Data = recordList;
        }

        #endregion

        #region Public Properties

        public heBoltsCoordinatesRecord_VM[] Records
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
              SpreadSheetData<IheBoltsCoordinatesRecord> mData;
        #endregion
    }
}
