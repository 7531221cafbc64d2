/*
 * Presents stored load records as editable grid rows. LoadsCBBRecord_VM is one row, and its
 * attributes set each column's order, label, width and unit kind. LoadsCBB_VM converts between
 * those rows and a SpreadSheetData of ILoadsCBBRecord. Reading Records copies every stored record
 * into a new row object. Writing Records copies each row into a new LoadsCBBRecord and replaces
 * the stored data as a whole, so an edit to a row reaches the data only when the full array is
 * assigned back.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using ISConnectionDesign.Connections;
using System.Collections.Generic;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Each heading covers a range of Indexing values, first to last inclusive: Description alone
    /// at 0, three groups spanning 1 to 10, and one heading for each brace column from 11 to 14.
    /// LoadType at 15 falls under no heading. Renumbering a column means updating these ranges.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000004", typeof (ISStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_0000000D", typeof (ISStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SER_0000000E", typeof (ISStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_SER_00000005", typeof (ISStrings), 7, 10)]
    [ColumnGroupHeading("LABEL_SER_00000177", typeof (ISStrings), 11, 11)]
    [ColumnGroupHeading("LABEL_SER_00000178", typeof (ISStrings), 12, 12)]
    [ColumnGroupHeading("LABEL_SER_00000179", typeof (ISStrings), 13, 13)]
    [ColumnGroupHeading("LABEL_SER_0000017A", typeof (ISStrings), 14, 14)]
    [System.Serializable]
    public class LoadsCBBRecord_VM
    {
        /// <summary>
        /// The constructor leaves this null, so a new row has no description, while every quantity
        /// below starts at zero.
        /// </summary>
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mM33;
        private Bentley.Structural.Units.Quantity mLeftBeamAxial;
        private Bentley.Structural.Units.Quantity mLeftBeamV2;
        private Bentley.Structural.Units.Quantity mLeftBeamM3;
        private Bentley.Structural.Units.Quantity mColAxial;
        private Bentley.Structural.Units.Quantity mColV2;
        private Bentley.Structural.Units.Quantity mColM3;
        private Bentley.Structural.Units.Quantity mColM2;
        private Bentley.Structural.Units.Quantity mBrace1Axial;
        private Bentley.Structural.Units.Quantity mBrace2Axial;
        private Bentley.Structural.Units.Quantity mBrace3Axial;
        private Bentley.Structural.Units.Quantity mBrace4Axial;
        /// <summary>
        /// Not set by the constructor, so a new row starts with key 0, one of the two keys
        /// LoadTypeItems offers.
        /// </summary>
        private int mLoadType;

        /// <summary>
        /// Gives each quantity a zero tagged as force or moment, the same DataType named in its
        /// QuantitySpecifications attribute, so a blank row shows typed zeros in every numeric
        /// column.
        /// </summary>
        public LoadsCBBRecord_VM()
        {
            mAxial = 0.0.FromDataType (DataType.Force);
            mV2 = 0.0.FromDataType (DataType.Force);
            mM33 = 0.0.FromDataType (DataType.Moment);
            mLeftBeamAxial = 0.0.FromDataType (DataType.Force);
            mLeftBeamV2 = 0.0.FromDataType (DataType.Force);
            mLeftBeamM3 = 0.0.FromDataType (DataType.Moment);
            mColAxial = 0.0.FromDataType (DataType.Force);
            mColV2 = 0.0.FromDataType (DataType.Force);
            mColM3 = 0.0.FromDataType (DataType.Moment);
            mColM2 = 0.0.FromDataType (DataType.Moment);
            mBrace1Axial = 0.0.FromDataType (DataType.Force);
            mBrace2Axial = 0.0.FromDataType (DataType.Force);
            mBrace3Axial = 0.0.FromDataType (DataType.Force);
            mBrace4Axial = 0.0.FromDataType (DataType.Force);
        }

        /// <summary>
        /// Lists the choices for column 15, LoadType. Only keys 0 and 2 appear, each with localized
        /// text, so any other stored key has no entry here. A new array is built on every call.
        /// </summary>
        [Indexing(15)]
        [ValuesList]
        public static DisplayedKeyValuePair<int> [] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int> []
                   {
                           new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000001),
                           new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000002)
                   };
        }

        [Indexing (0)]
        [Column ("LABEL_SER_00000006", typeof (ISStrings), Width = 110.0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null test makes the first assignment always store, even null. After that an
                // equal string is skipped, and null over an existing description is stored,
                // because Equals(null) is false.
                if (mDescription != null && mDescription.Equals (value)) return;
                mDescription = value;
            }
        }

        [Indexing (1)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }
            set
            {
                // The value is stored only when Quantity.Equals reports a difference, and no
                // change notification is raised either way. Every property below repeats this
                // guard.
                if (mAxial.Equals (value)) return;
                mAxial = value;
            }
        }

        [Indexing (2)]
        [Column ("LABEL_SER_00000008", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals (value)) return;
                mV2 = value;
            }
        }

        [Indexing (3)]
        [Column ("LABEL_SER_0000000B", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals (value)) return;
                mM33 = value;
            }
        }

        /// <summary>
        /// This uses the same label key as Axial and ColAxial. Only the group heading whose range
        /// covers index 4 tells this column apart.
        /// </summary>
        [Indexing (4)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get { return mLeftBeamAxial; }
            set
            {
                if (mLeftBeamAxial.Equals (value)) return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing (5)]
        [Column ("LABEL_SER_00000008", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set
            {
                if (mLeftBeamV2.Equals (value)) return;
                mLeftBeamV2 = value;
            }
        }

        [Indexing (6)]
        [Column ("LABEL_SER_0000000B", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get { return mLeftBeamM3; }
            set
            {
                if (mLeftBeamM3.Equals (value)) return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing (7)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals (value)) return;
                mColAxial = value;
            }
        }

        [Indexing (8)]
        [Column ("LABEL_SER_00000008", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get { return mColV2; }
            set
            {
                if (mColV2.Equals (value)) return;
                mColV2 = value;
            }
        }

        [Indexing (9)]
        [Column ("LABEL_SER_0000000B", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity ColM3
        {
            get { return mColM3; }
            set
            {
                if (mColM3.Equals (value)) return;
                mColM3 = value;
            }
        }

        [Indexing (10)]
        [Column ("LABEL_SER_0000000A", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity ColM2
        {
            get { return mColM2; }
            set
            {
                if (mColM2.Equals (value)) return;
                mColM2 = value;
            }
        }

        [Indexing (11)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace1Axial
        {
            get { return mBrace1Axial; }
            set
            {
                if (mBrace1Axial.Equals (value)) return;
                mBrace1Axial = value;
            }
        }

        [Indexing (12)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace2Axial
        {
            get { return mBrace2Axial; }
            set
            {
                if (mBrace2Axial.Equals (value)) return;
                mBrace2Axial = value;
            }
        }

        [Indexing (13)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace3Axial
        {
            get { return mBrace3Axial; }
            set
            {
                if (mBrace3Axial.Equals (value)) return;
                mBrace3Axial = value;
            }
        }

        [Indexing (14)]
        [Column ("LABEL_SER_00000007", typeof (ISStrings), Width = 50.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace4Axial
        {
            get { return mBrace4Axial; }
            set
            {
                if (mBrace4Axial.Equals (value)) return;
                mBrace4Axial = value;
            }
        }

        /// <summary>
        /// Shares index 15 with LoadTypeItems, which supplies its choices. The setter does not
        /// check that the value is 0 or 2.
        /// </summary>
        [Indexing (15)]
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

    /// <summary>
    /// Adapts between the stored data and row objects. It keeps no copy of its own, so every read
    /// goes back to mData.
    /// </summary>
    public class LoadsCBB_VM
    {
        /// <summary>
        /// The caller supplies this and it is kept by reference. Assigning Records replaces its
        /// Data, never this reference.
        /// </summary>
        private readonly SpreadSheetData<ILoadsCBBRecord> mData;

        /// <summary>
        /// Builds one new row per stored record, in enumeration order. For example, three records
        /// yield three new row objects and an empty store yields an empty array. A null mData
        /// throws when the foreach begins.
        /// </summary>
        private LoadsCBBRecord_VM[] CreateRecords()
        {
            List<LoadsCBBRecord_VM> recordArray = new List<LoadsCBBRecord_VM>();

            foreach (ILoadsCBBRecord record in mData)
            {
                LoadsCBBRecord_VM loadRecord = new LoadsCBBRecord_VM();

                // Copies all sixteen values through the row setters. Each Quantity is assigned
                // without conversion, so the row keeps the unit the record had.
                loadRecord.Description = record.Description;
                loadRecord.Axial = record.Axial;
                loadRecord.V2 = record.V2;
                loadRecord.M33 = record.M33;
                loadRecord.LeftBeamAxial = record.LeftBeamAxial;
                loadRecord.LeftBeamV2 = record.LeftBeamV2;
                loadRecord.LeftBeamM3 = record.LeftBeamM3;
                loadRecord.ColAxial = record.ColAxial;
                loadRecord.ColV2 = record.ColV2;
                loadRecord.ColM3 = record.ColM3;
                loadRecord.ColM2 = record.ColM2;
                loadRecord.Brace1Axial = record.Brace1Axial;
                loadRecord.Brace2Axial = record.Brace2Axial;
                loadRecord.Brace3Axial = record.Brace3Axial;
                loadRecord.Brace4Axial = record.Brace4Axial;
                loadRecord.LoadType = record.LoadType;

                recordArray.Add(loadRecord);
            }

            return recordArray.ToArray();
        }

        /// <summary>
        /// Converts rows back to records and replaces the whole data set in one assignment, so rows
        /// left out of the array are dropped from the data. A null array throws at Records.Length
        /// before mData is touched.
        /// </summary>
        private void AssignRecords (LoadsCBBRecord_VM [] Records)
        {
            // Sized from the input, so i runs from 0 to Length - 1. With two rows, the records
            // fill slots 0 and 1 and no slot stays null.
            ILoadsCBBRecord [] recordArray = new ILoadsCBBRecord [Records.Length];

            int i = 0;

            foreach (LoadsCBBRecord_VM record in Records)
            {
                // Each row gets a new record, so stored records never share an object with rows
                // the caller still holds.
                LoadsCBBRecord loadRecord = new LoadsCBBRecord ();

                loadRecord.Description = record.Description;
                loadRecord.Axial = record.Axial;
                loadRecord.V2 = record.V2;
                loadRecord.M33 = record.M33;
                loadRecord.LeftBeamAxial = record.LeftBeamAxial;
                loadRecord.LeftBeamV2 = record.LeftBeamV2;
                loadRecord.LeftBeamM3 = record.LeftBeamM3;
                loadRecord.ColAxial = record.ColAxial;
                loadRecord.ColV2 = record.ColV2;
                loadRecord.ColM3 = record.ColM3;
                loadRecord.ColM2 = record.ColM2;
                loadRecord.Brace1Axial = record.Brace1Axial;
                loadRecord.Brace2Axial = record.Brace2Axial;
                loadRecord.Brace3Axial = record.Brace3Axial;
                loadRecord.Brace4Axial = record.Brace4Axial;
                loadRecord.LoadType = record.LoadType;

                recordArray [i++] = loadRecord;
            }

            // Assigned only after every row has been converted, so an exception partway through
            // leaves the previous data in place.
            mData.Data = recordArray;
        }

        /// <summary>
        /// There is no null check here, so a null argument fails later, on the first read or write
        /// of Records.
        /// </summary>
        public LoadsCBB_VM (SpreadSheetData<ILoadsCBBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get builds new rows, so two reads return different arrays. Editing a returned row
        /// changes nothing stored until the array is set back.
        /// </summary>
        public LoadsCBBRecord_VM [] Records
        {
            get { return CreateRecords (); }
            set { AssignRecords (value);}
        }
    }
}
