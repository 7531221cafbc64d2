/*
 * Holds X and Y distance pairs as two-column spreadsheet rows and syncs them with the shared
 * SpreadSheetData. heBPAnchorGeometryRecord_VM is one row of XCoord and YCoord distances.
 * heBPAnchorGeometry_VM copies source records into new rows whenever Records is read. On
 * assignment it converts the rows into heBPAnchorGeometryRecord objects that replace the source's
 * Data array.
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
    /// The heading range of 0 to 1 spans both Indexing values, grouping XCoord and YCoord under one
    /// heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000011 ),
        typeof ( AISCStrings ), 0, 1 )]
    [System.Serializable]
    public class heBPAnchorGeometryRecord_VM
    {
        #region Constructor
        /// <summary>
        /// Coordinates start at zero length, so a blank row already has units.
        /// </summary>
        public heBPAnchorGeometryRecord_VM ()
        {
            mXCoord = 0.0.FromDataType ( DataType.Distance );
            mYCoord = 0.0.FromDataType ( DataType.Distance );

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Neither Column attribute gives a Width, unlike the record classes beside this one, so
        /// the width is left to the attribute's default.
        /// </summary>
        [Indexing ( 0 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000251 ),
          typeof ( AISCStrings ) )]
        [QuantitySpecifications ( DataType.Distance)]
        public Quantity XCoord
        {
            get
            {
                return mXCoord;
            }
            set
            {
                // A value equal by Quantity.Equals is not stored again, and no notification
                // follows either way.
                if ( mXCoord.Equals ( value ) )
                {
                    return;
                }
                mXCoord = value;
            }
        }
        [Indexing ( 1 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_00000013 ),
          typeof ( AISCStrings ) )]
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

    public class heBPAnchorGeometry_VM
    {
        #region Constructor
        /// <summary>
        /// There is no null check, so a null Data fails only when Records is read or assigned.
        /// </summary>
        public heBPAnchorGeometry_VM ( SpreadSheetData<IheBPAnchorGeometryRecord> Data )
        {
            mData = Data;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Creates one new row per source record in enumeration order, copying both coordinates; an
        /// empty source returns an empty array.
        /// </summary>
        heBPAnchorGeometryRecord_VM[] CreateRecords ()
        {
            System.Collections.Generic.List
                <heBPAnchorGeometryRecord_VM> recordList =
                  new System.Collections.Generic.List
                  <heBPAnchorGeometryRecord_VM> ();
            foreach ( var record in mData )
            {
                heBPAnchorGeometryRecord_VM recordReturned =
                    new heBPAnchorGeometryRecord_VM ();

                recordReturned.XCoord = record.XCoord;
                recordReturned.YCoord = record.YCoord;
                recordList.Add ( recordReturned );

            }

            return recordList.ToArray ();
        }

        /// <summary>
        /// Builds the output array at the input length and fills it with a counter kept in step
        /// with the loop. mData.Data is replaced only after all rows convert, so a null element
        /// throws with the source unchanged. An empty array leaves the source empty.
        /// </summary>
        void AssignRecords ( heBPAnchorGeometryRecord_VM[] Records )
        {
            IheBPAnchorGeometryRecord[] recordList =
              new IheBPAnchorGeometryRecord[Records.Length];

            var recordCounter = 0;
            foreach ( var record in Records )
            {
                heBPAnchorGeometryRecord recordReturned =
                   new heBPAnchorGeometryRecord ();
                recordReturned.XCoord = record.XCoord;
                recordReturned.YCoord = record.YCoord;

                recordList[recordCounter] = recordReturned;
                recordCounter += 1;
            }
            mData.Data = recordList;
        }

        #endregion

        #region Public Properties

        public heBPAnchorGeometryRecord_VM[] Records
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
              SpreadSheetData<IheBPAnchorGeometryRecord> mData;
        #endregion
    }
}
