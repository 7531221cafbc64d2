/*
 * Defines a load-case row holding four brace axial forces plus a description and an integer load
 * type, and an adapter that copies such rows to and from a SpreadSheetData store. Reading the
 * adapter's Records enumerates the store and builds a new row per record. Writing Records builds a
 * new LoadsVXBRecord per row and replaces the store's entire Data array. Since rows are fresh
 * copies, changes reach the store only when an array is written back.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;


namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Each brace column gets its own one-column group heading (1,1 through 4,4), which is what
    /// tells the four braces apart, because all four columns share the same column label.
    /// </summary>
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000B", typeof(AISCStrings), 1, 1)]
    [ColumnGroupHeading("LABEL_SCR_0000000C", typeof(AISCStrings), 2, 2)]
    [ColumnGroupHeading("LABEL_SCR_0000000F", typeof(AISCStrings), 3, 3)]
    [ColumnGroupHeading("LABEL_SCR_00000010", typeof(AISCStrings), 4, 4)]
    [System.Serializable]
    public class LoadsVXBRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mBrace1Axial;
        private Bentley.Structural.Units.Quantity mBrace2Axial;
        private Bentley.Structural.Units.Quantity mBrace3Axial;
        private Bentley.Structural.Units.Quantity mBrace4Axial;
        private int mLoadType;

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadsVXBRecord_VM()
        {
            // All four brace forces start at zero with the ShearForce data type, the same type
            // their QuantitySpecifications declare.
            mBrace1Axial = (0.0).FromDataType(DataType.ShearForce);
            mBrace2Axial = (0.0).FromDataType(DataType.ShearForce);
            mBrace3Axial = (0.0).FromDataType(DataType.ShearForce);
            mBrace4Axial = (0.0).FromDataType(DataType.ShearForce);
        }

        /// <summary>
        /// Keys 0 and 1 are the offered load types; the method has the same Indexing value, 5, as
        /// LoadType.
        /// </summary>
        [ValuesList]
        [Indexing(5)]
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
                // Equals is reached only for a non-null field, so the first assignment from null
                // never compares.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Brace axial load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60d)]
        [Indexing(1)]
        public Bentley.Structural.Units.Quantity Brace1Axial
        {
            get { return mBrace1Axial; }
            set
            {
                // An equal quantity returns early; otherwise the new one is stored as given.
                if (mBrace1Axial.Equals(value)) return;
                mBrace1Axial = value;
            }
        }

        /// <summary>
        /// Brace axial load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60d)]
        [Indexing(2)]
        public Bentley.Structural.Units.Quantity Brace2Axial
        {
            get { return mBrace2Axial; }
            set
            {
                if (mBrace2Axial.Equals(value)) return;
                mBrace2Axial = value;
            }
        }

        /// <summary>
        /// Brace axial load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60d)]
        [Indexing(3)]
        public Bentley.Structural.Units.Quantity Brace3Axial
        {
            get { return mBrace3Axial; }
            set
            {
                if (mBrace3Axial.Equals(value)) return;
                mBrace3Axial = value;
            }
        }

        /// <summary>
        /// Brace axial load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60d)]
        [Indexing(4)]
        public Bentley.Structural.Units.Quantity Brace4Axial
        {
            get { return mBrace4Axial; }
            set
            {
                if (mBrace4Axial.Equals(value)) return;
                mBrace4Axial = value;
            }
        }
        /// <summary>
        /// Load Type
        /// </summary>
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100d)]
        [Indexing(5)]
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

    /// <summary>
    /// Holds no rows of its own; every access to Records goes through mData.
    /// </summary>
    public class LoadsVXB_VM
    {
        private readonly SpreadSheetData<ILoadsVXBRecord> mData;

        /// <summary>
        /// Create the records
        /// </summary>
        /// <returns></returns>
        private LoadsVXBRecord_VM[] CreateRecords()
        {
            var recordVMs = new System.Collections.Generic.List<LoadsVXBRecord_VM>();

            // Rows follow the store's enumeration order, one per record; an empty store gives an
            // empty array.
            foreach (ILoadsVXBRecord record in mData)
            {
                var recordVM = new LoadsVXBRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Brace1Axial = record.Brace1Axial;
                recordVM.Brace2Axial = record.Brace2Axial;
                recordVM.Brace3Axial = record.Brace3Axial;
                recordVM.Brace4Axial = record.Brace4Axial;
                recordVM.LoadType = record.LoadType;

                recordVMs.Add(recordVM);
            }

            return recordVMs.ToArray();
        }

        /// <summary>
        /// Assign the records
        /// </summary>
        /// <param name="Records"></param>
        private void AssignRecords(LoadsVXBRecord_VM[] Records)
        {
            // Sizing from Records.Length means a null array throws before the store is touched,
            // and an empty array empties it.
            var records = new ILoadsVXBRecord[Records.Length];

            // i advances once per row, so stored record k comes from row k.
            int i = 0;
            foreach (LoadsVXBRecord_VM recordVM in Records)
            {
                var record = new LoadsVXBRecord();
                record.Description = recordVM.Description;
                record.Brace1Axial = recordVM.Brace1Axial;
                record.Brace2Axial = recordVM.Brace2Axial;
                record.Brace3Axial = recordVM.Brace3Axial;
                record.Brace4Axial = recordVM.Brace4Axial;
                record.LoadType = recordVM.LoadType;

                records[i] = record;
                i++;
            }

            // The store receives the new array only after every row has been converted, so a
            // partly built array is never assigned.
            mData.Data = records;
        }

        /// <summary>
        /// Create the viewmodel
        /// </summary>
        /// <param name="Data"></param>
        public LoadsVXB_VM(SpreadSheetData<ILoadsVXBRecord> Data)
        {
            // The constructor keeps the reference, not a copy, so writes through Records change
            // the caller's object.
            mData = Data;
        }

        /// <summary>
        /// Load records
        /// </summary>
        public LoadsVXBRecord_VM[] Records
        {
            // Each call rebuilds the rows, so two reads give separate arrays, and editing one has
            // no effect until it is set back.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
