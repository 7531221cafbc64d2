/*
 * Maps a weld group load table between a SpreadSheetData store and editable rows; each case holds
 * a description, three forces Pux, Puy and Puz, and three moments Mux, Muy and Muz.
 * WeldGroupLoad_VM reads by enumerating the store into new WeldGroupLoadRecord_VM objects. It
 * writes by building a WeldGroupLoadRecord per row, then replacing the store's Data array as a
 * whole. Rows are copies, so edits must be assigned back through Records to take effect. Unlike
 * the other load rows here, these have no load type column.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{

    /// <summary>
    /// A single heading spans columns 0 through 6, covering the description and all six load
    /// columns.
    /// </summary>
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 6)]
    [System.Serializable]
    public class WeldGroupLoadRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mPux;
        private Bentley.Structural.Units.Quantity mPuy;
        private Bentley.Structural.Units.Quantity mPuz;
        private Bentley.Structural.Units.Quantity mMux;
        private Bentley.Structural.Units.Quantity mMuy;
        private Bentley.Structural.Units.Quantity mMuz;

        /// <summary>
        /// Constructor
        /// </summary>
        public WeldGroupLoadRecord_VM()
        {
            // The three forces start at zero as ShearForce quantities and the three moments as
            // Moment quantities, matching each property's QuantitySpecifications.
            mPux = (0.0).FromDataType(DataType.ShearForce);
            mPuy = (0.0).FromDataType(DataType.ShearForce);
            mPuz = (0.0).FromDataType(DataType.ShearForce);
            mMux = (0.0).FromDataType(DataType.Moment);
            mMuy = (0.0).FromDataType(DataType.Moment);
            mMuz = (0.0).FromDataType(DataType.Moment);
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
                // With a null field the value is stored directly; otherwise an equal string
                // returns early.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Vertical load
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_CAR_0000000B", typeof(AISCStrings), Width = 60d)]
        [Indexing(1)]
        public Bentley.Structural.Units.Quantity Pux
        {
            get { return mPux; }
            set
            {
                // Each quantity setter stores the value unless it equals the current one.
                if (mPux.Equals(value)) return;
                mPux = value;
            }
        }

        /// <summary>
        /// Weld shear parallel
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_CAR_0000000C", typeof(AISCStrings), Width = 60d)]
        [Indexing(2)]
        public Bentley.Structural.Units.Quantity Puy
        {
            get { return mPuy; }
            set
            {
                if (mPuy.Equals(value)) return;
                mPuy = value;
            }
        }

        /// <summary>
        /// Weld shear normal
        /// </summary>
        [QuantitySpecifications(DataType.ShearForce)]
        [Column("LABEL_CAR_0000000D", typeof(AISCStrings), Width = 60d)]
        [Indexing(3)]
        public Bentley.Structural.Units.Quantity Puz
        {
            get { return mPuz; }
            set
            {
                if (mPuz.Equals(value)) return;
                mPuz = value;
            }
        }

        /// <summary>
        /// Weld moment
        /// </summary>
        [QuantitySpecifications(DataType.Moment)]
        [Column("LABEL_CAR_0000000E", typeof(AISCStrings), Width = 60d)]
        [Indexing(4)]
        public Bentley.Structural.Units.Quantity Mux
        {
            get { return mMux; }
            set
            {
                if (mMux.Equals(value)) return;
                mMux = value;
            }
        }

        /// <summary>
        /// Weld moment
        /// </summary>
        [QuantitySpecifications(DataType.Moment)]
        [Column("LABEL_CAR_0000000F", typeof(AISCStrings), Width = 60d)]
        [Indexing(5)]
        public Bentley.Structural.Units.Quantity Muy
        {
            get { return mMuy; }
            set
            {
                if (mMuy.Equals(value)) return;
                mMuy = value;
            }
        }

        /// <summary>
        /// Weld moment
        /// </summary>
        [QuantitySpecifications(DataType.Moment)]
        [Column("LABEL_CAR_00000010", typeof(AISCStrings), Width = 60d)]
        [Indexing(6)]
        public Bentley.Structural.Units.Quantity Muz
        {
            get { return mMuz; }
            set
            {
                if (mMuz.Equals(value)) return;
                mMuz = value;
            }
        }
    }

    /// <summary>
    /// Holds no state apart from mData; the constructor and Records are its only public members.
    /// </summary>
    public class WeldGroupLoad_VM
    {
        private readonly SpreadSheetData<IWeldGroupLoadRecord> mData;

        /// <summary>
        /// Create the records
        /// </summary>
        /// <returns></returns>
        private WeldGroupLoadRecord_VM[] CreateRecords()
        {
            var recordVMs = new System.Collections.Generic.List<WeldGroupLoadRecord_VM>();

            // One row per stored record, in the store's enumeration order; an empty store yields
            // an empty array.
            foreach (IWeldGroupLoadRecord record in mData)
            {
                var recordVM = new WeldGroupLoadRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Pux = record.Pux;
                recordVM.Puy = record.Puy;
                recordVM.Puz = record.Puz;
                recordVM.Mux = record.Mux;
                recordVM.Muy = record.Muy;
                recordVM.Muz = record.Muz;


                recordVMs.Add(recordVM);
            }

            return recordVMs.ToArray();
        }

        /// <summary>
        /// Assign the records
        /// </summary>
        /// <param name="Records"></param>
        private void AssignRecords(WeldGroupLoadRecord_VM[] Records)
        {
            // The result array matches the input length, so an empty input clears the store and a
            // null one throws before any change.
            var records = new IWeldGroupLoadRecord[Records.Length];

            int i = 0;
            // i mirrors the loop position, keeping row k and stored record k together.
            foreach (WeldGroupLoadRecord_VM recordVM in Records)
            {
                var record = new WeldGroupLoadRecord();
                record.Description = recordVM.Description;
                record.Pux = recordVM.Pux;
                record.Puy = recordVM.Puy;
                record.Puz = recordVM.Puz;
                record.Mux = recordVM.Mux;
                record.Muy = recordVM.Muy;
                record.Muz = recordVM.Muz;

                records[i] = record;
                i++;
            }

            // Assignment happens once, after all rows are converted, so an exception while
            // converting leaves the old data in place.
            mData.Data = records;
        }

        /// <summary>
        /// Create the viewmodel
        /// </summary>
        /// <param name="Data"></param>
        public WeldGroupLoad_VM(SpreadSheetData<IWeldGroupLoadRecord> Data)
        {
            // Keeps the caller's SpreadSheetData reference; later writes through Records modify
            // that same object.
            mData = Data;
        }

        /// <summary>
        /// Load records
        /// </summary>
        public WeldGroupLoadRecord_VM[] Records
        {
            // Reading rebuilds every row, so keep the returned array, edit it and assign it back
            // rather than reading repeatedly.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    
}
