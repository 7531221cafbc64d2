/*
 * Exposes load rows with a description, Axial and V2 to a grid built from attributes.
 * LoadsCV2Ax_VM wraps a SpreadSheetData of ILoadsCV2AxRecord. Its Records getter rebuilds
 * LoadsCV2AxRecord_VM rows from that data on every call. Its setter writes new LoadsCV2AxRecord
 * objects back by replacing the whole Data.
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
    /// The heading pair 1, 2 matches the Indexing values of Axial and V2. Description, at index 0,
    /// has no group heading here.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings), 1, 2)]
    public class LoadsCV2AxRecord_VM
    {
        private String mDescription;
        private Quantity mAxial;
        private Quantity mV2;

        public LoadsCV2AxRecord_VM()
        {
            // Both quantities begin at zero in DataType.Axial, so each row has values before any
            // assignment.
            mAxial = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mV2 = QuantityExtensions.FromDataType(0d, DataType.Axial);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110)]
        public String Description
        {
            get { return mDescription; }
            set
            {
                // With no description stored yet, the new value is always taken, and an equal
                // value otherwise leaves the field alone.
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
                // Equals decides whether the stored quantity changes, and an equal value returns
                // without assigning.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }
        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }
    }

    public class LoadsCV2Ax_VM
    {
        /// <summary>
        /// Shared with the constructor's caller, and used as the only store of rows.
        /// </summary>
        private readonly SpreadSheetData<ILoadsCV2AxRecord> mData;

        #region private methods
        /// <summary>
        /// Preserves enumeration order, one new row per stored record, and an empty store gives an
        /// empty array.
        /// </summary>
        private LoadsCV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsCV2AxRecord_VM> result = new List<LoadsCV2AxRecord_VM>();
            foreach (ILoadsCV2AxRecord record in mData)
            {
                LoadsCV2AxRecord_VM record_vm = new LoadsCV2AxRecord_VM();
                record_vm.Description = record.Description;
                record_vm.Axial = record.Axial;
                record_vm.V2 = record.V2;
                result.Add(record_vm);
            }
            return result.ToArray();
        }
        /// <summary>
        /// Builds a same-length array of new records, then swaps it into mData.Data in one step. A
        /// null array throws at Records.Length.
        /// </summary>
        private void AssignRecords(LoadsCV2AxRecord_VM[] Records)
        {
            ILoadsCV2AxRecord[] dataRecords = new ILoadsCV2AxRecord[Records.Length];
            int i = 0;
            foreach (LoadsCV2AxRecord_VM record in Records)
            {
                LoadsCV2AxRecord dataRecord = new LoadsCV2AxRecord();
                dataRecord.Description = record.Description;
                dataRecord.Axial = record.Axial;
                dataRecord.V2 = record.V2;
                dataRecords[i] = dataRecord;
                i++;
            }
            mData.Data = dataRecords;
        }
        #endregion

        #region constructor
        public LoadsCV2Ax_VM(SpreadSheetData<ILoadsCV2AxRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region indicators
        /// <summary>
        /// Returned rows are fresh copies each time, so only a set of this property writes changes
        /// into mData.
        /// </summary>
        public LoadsCV2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
        #endregion
    }
}
