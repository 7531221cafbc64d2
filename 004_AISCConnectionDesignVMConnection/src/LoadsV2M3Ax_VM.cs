/*
 * Adapts two kinds of load tables between a spreadsheet data store and editable row objects. Each
 * adapter keeps the SpreadSheetData reference it is given at construction. Reading Records
 * enumerates that store and copies every stored record into a new row object. Writing Records
 * builds new stored records from the rows and replaces the whole Data array in one assignment.
 * Because each read produces new rows, edits to them reach the store only when the edited array is
 * written back through Records. LoadsV2M3M2AxRecord_VM is the row type for the second adapter and
 * adds an M22 column to the fields the first adapter copies.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Two-way mapper for the table whose rows carry Description, Axial, V2, M33 and LoadType; it
    /// holds no rows itself and always goes back to mData.
    /// </summary>
    public class LoadsV2M3Ax_VM
    {
        /// <summary>
        /// This is the same object passed to the constructor, not a copy, so writes through Records
        /// change the caller's store directly.
        /// </summary>
        private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

        /// <summary>
        /// Create the records
        /// </summary>
        /// <returns></returns>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            // Rows are built in the enumeration order of mData, so row n of the result matches the
            // nth stored record; an empty store yields an empty array.
            var recordVMs = new System.Collections.Generic.List<LoadsV2M3AxRecord_VM>();

            foreach (ILoadsV2M3AxRecord record in mData)
            {
                // Each row is a new object, so later edits to it do not touch the stored record it
                // was copied from.
                var recordVM = new LoadsV2M3AxRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Axial = record.Axial;
                recordVM.V2 = record.V2;
                recordVM.M33 = record.M33;
                recordVM.LoadType = record.LoadType;

                recordVMs.Add(recordVM);
            }

            return recordVMs.ToArray();
        }

        /// <summary>
        /// Assign the records
        /// </summary>
        /// <param name="Records"></param>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            // The target array is sized from the input, so an empty input empties the store and a
            // null input throws at Records.Length before anything is changed.
            var records = new ILoadsV2M3AxRecord[Records.Length];

            // i advances once per row alongside the foreach, so each stored record lands at the
            // same index as the row it came from.
            int i = 0;
            foreach (LoadsV2M3AxRecord_VM recordVM in Records)
            {
                var record = new LoadsV2M3AxRecord();
                record.Description = recordVM.Description;
                record.Axial = recordVM.Axial;
                record.V2 = recordVM.V2;
                record.M33 = recordVM.M33;
                record.LoadType = recordVM.LoadType;

                records[i] = record;
                i++;
            }

            // The whole Data array is replaced in one step after every row has been converted; an
            // exception during conversion leaves the old data in place.
            mData.Data = records;
        }

        /// <summary>
        /// Create the viewmodel
        /// </summary>
        /// <param name="Data"></param>
        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Load records
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records
        {
            // Every read rebuilds the rows from mData, so two reads return different arrays with
            // equal contents; to change data, modify an array and assign it back.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    /// <summary>
    /// The two integers of each heading match the Indexing values of the columns: 0 for Description
    /// alone, 1 through 4 for Axial, V2, M22 and M33; LoadType at 5 has no group.
    /// </summary>
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 4)]
    [System.Serializable]
    public class LoadsV2M3M2AxRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mM22;
        private Bentley.Structural.Units.Quantity mM33;
        private int mLoadType;

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadsV2M3M2AxRecord_VM()
        {
            // Starting every quantity at zero with its force or moment data type gives a new row
            // defined values before any are set; Axial uses the same ShearForce type as V2.
            mAxial = (0.0).FromDataType(DataType.ShearForce);
            mV2 = (0.0).FromDataType(DataType.ShearForce);
            mM22 = (0.0).FromDataType(DataType.Moment);
            mM33 = (0.0).FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Offers keys 0 and 1 with localized texts and carries the same Indexing value, 5, as
        /// LoadType; the LoadType setter itself accepts any int.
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
                // The null check keeps Equals from being called on a null field; while the field
                // is null the new value is stored without comparison.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Weld axial
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60d)]
        [Indexing(1)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        /// <summary>
        /// Weld shear
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60d)]
        [Indexing(2)]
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
        /// Weld moment
        /// </summary>
        [QuantitySpecifications(DataType.Moment)]
        [Column("LABEL_SCR_00000009", typeof(AISCStrings), Width = 60d)]
        [Indexing(3)]
        public Bentley.Structural.Units.Quantity M22
        {
            get { return mM22; }
            set
            {
                if (mM22.Equals(value)) return;
                mM22 = value;
            }
        }

        /// <summary>
        /// Weld moment
        /// </summary>
        [QuantitySpecifications(DataType.Moment)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60d)]
        [Indexing(4)]
        public Bentley.Structural.Units.Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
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
    /// Same mapping as LoadsV2M3Ax_VM, extended with M22 in both directions.
    /// </summary>
    public class LoadsV2M3M2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2M3M2AxRecord> mData;

        /// <summary>
        /// Create the records
        /// </summary>
        /// <returns></returns>
        private LoadsV2M3M2AxRecord_VM[] CreateRecords()
        {
            var recordVMs = new System.Collections.Generic.List<LoadsV2M3M2AxRecord_VM>();

            foreach (ILoadsV2M3M2AxRecord record in mData)
            {
                var recordVM = new LoadsV2M3M2AxRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Axial = record.Axial;
                recordVM.V2 = record.V2;
                recordVM.M22 = record.M22;
                recordVM.M33 = record.M33;
                recordVM.LoadType = record.LoadType;

                recordVMs.Add(recordVM);
            }

            return recordVMs.ToArray();
        }

        /// <summary>
        /// Assign the records
        /// </summary>
        /// <param name="Records"></param>
        private void AssignRecords(LoadsV2M3M2AxRecord_VM[] Records)
        {
            var records = new ILoadsV2M3M2AxRecord[Records.Length];

            int i = 0;
            foreach (LoadsV2M3M2AxRecord_VM recordVM in Records)
            {
                var record = new LoadsV2M3M2AxRecord();
                record.Description = recordVM.Description;
                record.Axial = recordVM.Axial;
                record.V2 = recordVM.V2;
                record.M22 = recordVM.M22;
                record.M33 = recordVM.M33;
                record.LoadType = recordVM.LoadType;

                records[i] = record;
                i++;
            }

            mData.Data = records;
        }

        /// <summary>
        /// Create the viewmodel
        /// </summary>
        /// <param name="Data"></param>
        public LoadsV2M3M2Ax_VM(SpreadSheetData<ILoadsV2M3M2AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Load records
        /// </summary>
        public LoadsV2M3M2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
