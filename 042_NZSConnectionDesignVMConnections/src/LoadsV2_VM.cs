/*
 * Moves single-V2 load rows between a SpreadSheetData of ILoadsV2Record and editable
 * LoadsV2Record_VM rows. Reading Records copies every source row into a new view model. Assigning
 * Records creates LoadsV2Record objects in the same order and replaces the source's Data as a
 * whole, so row edits reach the source only when the array is assigned back.
 */
using System;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// The heading pair 1,1 matches the Indexing value of V2 only.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 1)]
    public class LoadsV2Record_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mV2;

        /// <summary>
        /// V2 starts as zero in the load data type rather than unset, since the setter calls Equals
        /// on the current field.
        /// </summary>
        public LoadsV2Record_VM()
        {
            mV2 = 0.0.FromDataType(DataType.LoadAndLoadCombination);
        }

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null check keeps the first assignment from calling Equals on an unset
                // description; an equal non-null value returns early.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LoadAndLoadCombination)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }

            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }
    }

    public class LoadsV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2Record> mData;


        /// <summary>
        /// Rows come out in mData's enumeration order; an empty source gives an empty array, not
        /// null.
        /// </summary>
        private LoadsV2Record_VM[] CreateRecords()
        {
            List<LoadsV2Record_VM> records = new List<LoadsV2Record_VM>();
            foreach (ILoadsV2Record rc in mData)
            {
                LoadsV2Record_VM vmRecord = new LoadsV2Record_VM();
                vmRecord.Description = rc.Description;
                vmRecord.V2 = rc.V2;
                records.Add(vmRecord);
            }

            return records.ToArray();
        }


        private void AssignRecords(LoadsV2Record_VM[] Records)
        {
            // Sized from the incoming array, so a null argument throws here and mData keeps its
            // old Data.
            ILoadsV2Record[] records = new ILoadsV2Record[Records.Length];
            int index = 0;
            foreach (LoadsV2Record_VM rcVM in Records)
            {
                LoadsV2Record record = new LoadsV2Record();
                record.Description = rcVM.Description;
                record.V2 = rcVM.V2;
                records[index] = record;
                index++;
            }

            mData.Data = records;
        }


        public LoadsV2_VM(SpreadSheetData<ILoadsV2Record> Data)
        {
            mData = Data;
        }


        public LoadsV2Record_VM[] Records
        {
            get { return CreateRecords(); }

            set { AssignRecords(value); }
        }
    }
}
