/*
 * Presents bolt group load rows to a generated spreadsheet control and writes edits back to the
 * shared SpreadSheetData. BoltGroupLoadRecord_VM is one editable row: its attributes give each
 * property a column position, caption and width, and its class-level headings group those columns.
 * BoltGroupLoad_VM holds the data source. Reading Records copies every source record into new row
 * objects, and assigning Records builds new BoltGroupLoadRecord objects and replaces the source's
 * Data array in one step. Edits made to rows from a read therefore reach the source only after the
 * edited array is assigned back.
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
    /// Each heading spans an inclusive range of Indexing values: 1 to 2 covers EccentricityX and
    /// EccentricityZ, 3 to 4 covers Shear and Angle, and 5 to 5 covers Axial alone. Description, at
    /// index 0, sits under no heading.
    /// </summary>
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000177 ),
        typeof ( AISCStrings ), 1, 2 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_GON_0000001C ),
        typeof ( AISCStrings ), 3, 4 )]
    [ColumnGroupHeading ( nameof ( AISCStrings.LABEL_SCR_00000004 ),
        typeof ( AISCStrings ), 5, 5 )]
    [System.Serializable]
    public class BoltGroupLoadRecord_VM
    {
        #region Constructor
        /// <summary>
        /// Seeds every Quantity field with a zero of its data type, so a fresh row carries units
        /// and the setters' Equals calls have a current value to compare against. Description stays
        /// null.
        /// </summary>
        public BoltGroupLoadRecord_VM ()
        {
            mEccentricityX = 0.0.FromDataType ( DataType.SectTogWeight );
            mEccentricityZ = 0.0.FromDataType ( DataType.SectTogWeight );
            mShear = 0.0.FromDataType ( DataType.Force );
            mAngle = 0.0.FromDataType ( DataType.Angle );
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
                // The null test keeps Equals from being called on a null field, so while
                // mDescription is null any value is stored, null included. An equal value is
                // skipped, and in no case does the setter raise a change notification.
                if ( mDescription != null &&
                  mDescription.Equals ( value ) )
                {
                    return;
                }
                mDescription = value;
            }
        }
        [Indexing ( 1 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_0000001A ),
          typeof ( AISCStrings ), Width = 80 )]
        [QuantitySpecifications ( DataType.SectTogWeight)]
        public Quantity EccentricityX
        {
            get
            {
                return mEccentricityX;
            }
            set
            {
                if ( mEccentricityX.Equals ( value ) )
                {
                    return;
                }
                mEccentricityX = value;
            }
        }
        [Indexing ( 2 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_0000001B ),
          typeof ( AISCStrings ), Width = 80 )]
        [QuantitySpecifications ( DataType.SectTogWeight)]
        public Quantity EccentricityZ
        {
            get
            {
                return mEccentricityZ;
            }
            set
            {
                if ( mEccentricityZ.Equals ( value ) )
                {
                    return;
                }
                mEccentricityZ = value;
            }
        }
        [Indexing ( 3 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_0000001E ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Force)]
        public Quantity Shear
        {
            get
            {
                return mShear;
            }
            set
            {
                if ( mShear.Equals ( value ) )
                {
                    return;
                }
                mShear = value;
            }
        }
        [Indexing ( 4 )]
        [Column ( nameof ( AISCStrings.LABEL_SCR_000000ED ),
          typeof ( AISCStrings ), Width = 60 )]
        [QuantitySpecifications ( DataType.Angle)]
        public Quantity Angle
        {
            get
            {
                return mAngle;
            }
            set
            {
                if ( mAngle.Equals ( value ) )
                {
                    return;
                }
                mAngle = value;
            }
        }
        [Indexing ( 5 )]
        [Column ( nameof ( AISCStrings.LABEL_GON_00000021 ),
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
        #endregion

        #region Private fields
        string mDescription;
        Quantity mEccentricityX;
        Quantity mEccentricityZ;
        Quantity mShear;
        Quantity mAngle;
        Quantity mAxial;
        #endregion
    }

    public class BoltGroupLoad_VM
    {
        #region Constructor
        /// <summary>
        /// Stores the source without a null check; a null Data first fails when Records is read or
        /// written.
        /// </summary>
        public BoltGroupLoad_VM ( SpreadSheetData<IBoltGroupLoadRecord> Data )
        {
            mData = Data;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Walks the source in enumeration order and copies all six fields into a new row per
        /// record. An empty source yields an empty array, and each row's output index matches its
        /// source position.
        /// </summary>
        BoltGroupLoadRecord_VM[] CreateRecords ()
        {
            System.Collections.Generic.List
                <BoltGroupLoadRecord_VM> recordList =
                  new System.Collections.Generic.List
                  <BoltGroupLoadRecord_VM> ();
            foreach ( var record in mData )
            {
                BoltGroupLoadRecord_VM recordReturned =
                    new BoltGroupLoadRecord_VM ();

                recordReturned.Description = record.Description;
                recordReturned.EccentricityX = record.EccentricityX;
                recordReturned.EccentricityZ = record.EccentricityZ;
                recordReturned.Shear = record.Shear;
                recordReturned.Angle = record.Angle;
                recordReturned.Axial = record.Axial;
                recordList.Add ( recordReturned );

            }

            return recordList.ToArray ();
        }

        /// <summary>
        /// Builds one BoltGroupLoadRecord per incoming row at the same position, then replaces
        /// mData.Data with the whole array. A null array fails at Records.Length and a null element
        /// fails on its first property read, both before mData is changed. An empty array clears
        /// the source.
        /// </summary>
        void AssignRecords ( BoltGroupLoadRecord_VM[] Records )
        {
            IBoltGroupLoadRecord[] recordList =
              new IBoltGroupLoadRecord[Records.Length];

            var recordCounter = 0;
            foreach ( var record in Records )
            {
                BoltGroupLoadRecord recordReturned =
                   new BoltGroupLoadRecord ();
                recordReturned.Description = record.Description;
                recordReturned.EccentricityX = record.EccentricityX;
                recordReturned.EccentricityZ = record.EccentricityZ;
                recordReturned.Shear = record.Shear;
                recordReturned.Angle = record.Angle;
                recordReturned.Axial = record.Axial;

                recordList[recordCounter] = recordReturned;
                recordCounter += 1;
            }
            mData.Data = recordList;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Every read allocates new rows, so two reads return different arrays holding different
        /// objects. To commit changes, hold one array, edit it, and assign it back.
        /// </summary>
        public BoltGroupLoadRecord_VM[] Records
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
              SpreadSheetData<IBoltGroupLoadRecord> mData;
        #endregion
    }
}
