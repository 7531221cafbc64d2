/*
 * Maps load cases in a SpreadSheetData of ILoadsV2AxOpV2Record to grid rows and back; each row
 * holds a description, an axial force, V2, LeftBeamV2 and a load type. Reading Records copies each
 * record into a new LoadsV2AxOpV2Record_VM. Writing it builds a new LoadsV2AxOpV2Record per row
 * and replaces the data array in one assignment. Row edits therefore reach the data only once an
 * array is assigned back.
 */
using ASConnectionDesign.LanguageStrings;

using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// The headings span inclusive Indexing ranges: Axial and V2 at positions 1-2 share one, and
    /// LeftBeamV2 at position 3 has its own. Description and LoadType belong to no group.
    /// </summary>
    [Serializable][ColumnGroupHeading("LABEL_SER_00000012", typeof(ASStrings), 1, 2)][ColumnGroupHeading("LABEL_SER_00000013", typeof(ASStrings), 3, 3)]
    public class LoadsV2AxOpV2Record_VM
    {
        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        Quantity mLeftBeamV2;
        int mLoadType;

        /// <summary>
        /// Zeroes the three forces with the Force unit kind their columns declare. Description
        /// stays null and LoadType stays 0, the first key from LoadTypeItems.
        /// </summary>
        public LoadsV2AxOpV2Record_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mLeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Choices for the LoadType column at position 4, linked to it by the shared Indexing
        /// value; the keys are 0 and 2.
        /// </summary>
        [Indexing(4), ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002),
            };
        }

        [Indexing(0)][Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            // Skips the write only when a non-null field already equals the value; a null field is
            // always overwritten.
            set { if (mDescription != null && mDescription.Equals(value)) return; mDescription= value; }
        }

        [Indexing(1)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set { if (mAxial.Equals(value)) return; mAxial = value; }
        }

        [Indexing(2)][Column("LABEL_SER_00000008", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return mV2; }
            set { if (mV2.Equals(value)) return; mV2 = value; }
        }

        /// <summary>
        /// Uses the same header key as V2; its own group heading over position 3 sets it apart.
        /// </summary>
        [Indexing(3)][Column("LABEL_SER_00000008", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set { if (mLeftBeamV2.Equals(value)) return; mLeftBeamV2 = value; }
        }

        [Indexing(4)][Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set { if (mLoadType.Equals(value)) return; mLoadType = value; }
        }
    }

    public class LoadsV2AxOpV2_VM
    {

        private readonly SpreadSheetData<ILoadsV2AxOpV2Record> mData;
        private LoadsV2AxOpV2Record_VM[] CreateRecords()
        {
            List<LoadsV2AxOpV2Record_VM> resultList = new List<LoadsV2AxOpV2Record_VM>();

            foreach (ILoadsV2AxOpV2Record record in mData)
            {
                LoadsV2AxOpV2Record_VM vmrec = new LoadsV2AxOpV2Record_VM();
                vmrec.Description = record.Description;
                vmrec.Axial = record.Axial;
                vmrec.V2 = record.V2;
                vmrec.LeftBeamV2 = record.LeftBeamV2;
                vmrec.LoadType = record.LoadType;
                resultList.Add(vmrec);
            }

            return resultList.ToArray();
        }

        /// <summary>
        /// Fills an array sized to the row count, in order. A null array or a null row throws
        /// before mData.Data is assigned, so the old records are left in place.
        /// </summary>
        private void AssignRecords(LoadsV2AxOpV2Record_VM[] Records)
        {
            var records = new ILoadsV2AxOpV2Record[Records.Length];
            int i = 0;
            foreach (LoadsV2AxOpV2Record_VM vmrec in Records)
            {
                LoadsV2AxOpV2Record rec = new LoadsV2AxOpV2Record();
                rec.Description = vmrec.Description;
                rec.Axial = vmrec.Axial;
                rec.V2 = vmrec.V2;
                rec.LeftBeamV2 = vmrec.LeftBeamV2;
                rec.LoadType = vmrec.LoadType;
                records[i++] = rec;
            }
            
            // Replaces the records wholesale, so an empty row array clears the data.
            mData.Data = records;
        }

        public LoadsV2AxOpV2_VM(SpreadSheetData<ILoadsV2AxOpV2Record> Data ) {
            mData = Data;
        }

        /// <summary>
        /// Each get returns new row objects built from the current data.
        /// </summary>
        public LoadsV2AxOpV2Record_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
    }
}
