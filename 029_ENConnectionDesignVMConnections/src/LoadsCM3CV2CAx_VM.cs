/*
 * Lets a grid edit load rows that each hold a description and three quantities, Axial, M33 and
 * V22. LoadsCM3CV2CAx_VM wraps a SpreadSheetData of ILoadsCM3CV2CAxRecord. Reading Records copies
 * each stored record into a new LoadsCM3CV2CAxRecord_VM. Writing Records builds new
 * LoadsCM3CV2CAxRecord objects and replaces the wrapped Data as a whole. So an edit to a returned
 * row is stored only once an array is assigned back to Records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// The integer pairs in the group headings match the Indexing values below: 0, 0 is Description
    /// alone, and 1, 3 runs from Axial through V22.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(ENStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings), 1, 3)]
    public class LoadsCM3CV2CAxRecord_VM
    {
        private String mDescription;
        private Quantity mAxial;
        private Quantity mM33;
        private Quantity mV22;

        public LoadsCM3CV2CAxRecord_VM()
        {
            // Every quantity starts at zero in its DataType, so a new row has values before any
            // setter runs and the setters' Equals calls have a stored value to compare.
            mAxial = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mM33 = QuantityExtensions.FromDataType(0d, DataType.Moment);
            mV22 = QuantityExtensions.FromDataType(0d, DataType.Axial);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110)]
        public String Description
        {
            get { return mDescription; }
            set
            {
                // A null current description always takes the new value, and an equal one leaves
                // the field unchanged.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                // An equal quantity keeps the stored value, and only a different one replaces it.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }
        [Indexing(2)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }
        [Indexing(3)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity V22
        {
            get { return mV22; }
            set
            {
                if (mV22.Equals(value))
                    return;
                mV22 = value;
            }
        }
    }

    public class LoadsCM3CV2CAx_VM
    {
        /// <summary>
        /// The instance passed to the constructor is held here, and no rows are cached, so every
        /// read and write goes through it.
        /// </summary>
        private readonly SpreadSheetData<ILoadsCM3CV2CAxRecord> mData;

        #region private methods
        /// <summary>
        /// Rows come out in enumeration order. Two stored records give an array of length two, and
        /// empty data gives an empty array.
        /// </summary>
        private LoadsCM3CV2CAxRecord_VM[] CreateRecords()
        {
            List<LoadsCM3CV2CAxRecord_VM> result = new List<LoadsCM3CV2CAxRecord_VM>();
            foreach (ILoadsCM3CV2CAxRecord record in mData)
            {
                LoadsCM3CV2CAxRecord_VM record_vm = new LoadsCM3CV2CAxRecord_VM();
                record_vm.Description = record.Description;
                record_vm.Axial = record.Axial;
                record_vm.M33 = record.M33;
                record_vm.V22 = record.V22;
                result.Add(record_vm);
            }
            return result.ToArray();
        }
        /// <summary>
        /// Row i becomes dataRecords[i], and mData.Data is replaced in one assignment. Records
        /// missing from the array are therefore gone afterwards, and a null array throws at
        /// Records.Length.
        /// </summary>
        private void AssignRecords(LoadsCM3CV2CAxRecord_VM[] Records)
        {
            ILoadsCM3CV2CAxRecord[] dataRecords = new ILoadsCM3CV2CAxRecord[Records.Length];
            int i = 0;
            foreach (LoadsCM3CV2CAxRecord_VM record in Records)
            {
                LoadsCM3CV2CAxRecord dataRecord = new LoadsCM3CV2CAxRecord();
                dataRecord.Description = record.Description;
                dataRecord.Axial = record.Axial;
                dataRecord.M33 = record.M33;
                dataRecord.V22 = record.V22;
                dataRecords[i] = dataRecord;
                i++;
            }
            mData.Data = dataRecords;
        }
        #endregion

        #region constructor
        public LoadsCM3CV2CAx_VM(SpreadSheetData<ILoadsCM3CV2CAxRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region indicators
        /// <summary>
        /// Each get returns a new array, so changing one of its rows does not touch mData until the
        /// array is set here.
        /// </summary>
        public LoadsCM3CV2CAxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
        #endregion
    }
}
