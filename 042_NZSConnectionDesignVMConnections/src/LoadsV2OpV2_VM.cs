/*
 * Moves load rows between a SpreadSheetData of ILoadsV2OpV2Record and editable rows, each holding
 * a description and two V2 quantities. Reading Records enumerates the source and copies each row
 * into a new LoadsV2OpV2Record_VM. Assigning Records builds new LoadsV2OpV2Record objects and
 * replaces the source's Data in one step, so edits to returned rows stay local until the whole
 * array is assigned back.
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
    /// The number pairs on the group headings match the Indexing values of V2 (1) and LeftBeamV2
    /// (2); Description, at 0, falls in neither pair.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_CAR_00000152", typeof(NZSStrings), 1, 1)]
    [ColumnGroupHeading("LABEL_CAR_00000151", typeof(NZSStrings), 2, 2)]
    public class LoadsV2OpV2Record_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mLeftBeamV2;


        /// <summary>
        /// Both quantities start as zero in the load data type, so a new row has a value before any
        /// setter calls Equals on the field.
        /// </summary>
        public LoadsV2OpV2Record_VM()
        {
            mV2 = 0.0.FromDataType(DataType.LoadAndLoadCombination);
            mLeftBeamV2 = 0.0.FromDataType(DataType.LoadAndLoadCombination);
        }


        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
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


        /// <summary>
        /// Uses the same column label key as V2; only the class-level group headings differ between
        /// the two.
        /// </summary>
        [Indexing(2)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LoadAndLoadCombination)]
        public Bentley.Structural.Units.Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }

            set
            {
                if (mLeftBeamV2.Equals(value)) return;
                mLeftBeamV2 = value;
            }
        }
    }



    public class LoadsV2OpV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2OpV2Record> mData;


        /// <summary>
        /// Each call builds fresh rows in the order mData enumerates, so two reads return separate
        /// arrays, and setting a property on a returned row does not change mData.
        /// </summary>
        private LoadsV2OpV2Record_VM[] CreateRecords()
        {
            List<LoadsV2OpV2Record_VM> records = new List<LoadsV2OpV2Record_VM>();
            foreach (ILoadsV2OpV2Record rc in mData)
            {
                LoadsV2OpV2Record_VM vmRecord = new LoadsV2OpV2Record_VM();
                vmRecord.Description = rc.Description;
                vmRecord.V2 = rc.V2;
                vmRecord.LeftBeamV2 = rc.LeftBeamV2;
                records.Add(vmRecord);
            }

            return records.ToArray();
        }


        /// <summary>
        /// Keeps array order through index; an empty array leaves Data empty, and a null array
        /// throws at Records.Length before mData is touched.
        /// </summary>
        private void AssignRecords(LoadsV2OpV2Record_VM[] Records)
        {
            ILoadsV2OpV2Record[] records = new ILoadsV2OpV2Record[Records.Length];
            int index = 0;
            foreach (LoadsV2OpV2Record_VM rcVM in Records)
            {
                LoadsV2OpV2Record record = new LoadsV2OpV2Record();
                record.Description = rcVM.Description;
                record.V2 = rcVM.V2;
                record.LeftBeamV2 = rcVM.LeftBeamV2;
                records[index] = record;
                index++;
            }

            mData.Data = records;
        }


        public LoadsV2OpV2_VM(SpreadSheetData<ILoadsV2OpV2Record> Data)
        {
            mData = Data;
        }


        public LoadsV2OpV2Record_VM[] Records
        {
            get { return CreateRecords(); }

            set { AssignRecords(value); }
        }
    }
}
