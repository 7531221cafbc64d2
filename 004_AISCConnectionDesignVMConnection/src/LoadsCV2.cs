/*
 * Carries shear-load rows (a description, a shear V2 and an integer load type) between a
 * SpreadSheetData of ILoadsCV2Record and an editable grid. Reading LoadsCV2_VM.Records copies
 * every stored row into a new LoadsCV2Record_VM. Assigning Records builds a new LoadsCV2Record per
 * view row and sets the whole array on the data object at once. LoadTypeItems supplies the choice
 * list for the LoadType column.
 */
using AISCConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using System.Collections.Generic;
using General.Core;
using System;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using General.DesktopControls;

namespace AISCConnectionDesignVM.Connections
{
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 1, 1)]
    public class LoadsCV2Record_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mV2;
        int mLoadType;

        /// <summary>
        /// Zeroes V2 as a force. LoadType keeps the int default 0, which is the first key
        /// LoadTypeItems offers, and Description stays null.
        /// </summary>
        public LoadsCV2Record_VM()
        {
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Its Indexing value 2 matches that of LoadType, pairing this two-entry list (keys 0 and
        /// 1) with that column. The LoadType setter does not check against these keys, so any int
        /// can still be stored.
        /// </summary>
        [Indexing(2)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001), 
                                                      new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002) };

        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            { 
                // Bypassed while the stored text is null, so the first assignment always goes
                // through.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }
            set
            { 
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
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

    public class LoadsCV2_VM
    {
        readonly SpreadSheetData<ILoadsCV2Record> mData;

        /// <summary>
        /// Each read of Records runs this again and returns new objects. Changes to a returned row
        /// therefore reach mData only after the array is assigned back.
        /// </summary>
        private LoadsCV2Record_VM[] CreateRecords()
        {
            List<LoadsCV2Record_VM> toret = new List<LoadsCV2Record_VM>();
            foreach (ILoadsCV2Record record in mData)
            {
                LoadsCV2Record_VM rec = new LoadsCV2Record_VM();
                rec.Description = record.Description;
                rec.V2 = record.V2;
                rec.LoadType = record.LoadType;

                toret.Add(rec);
            }
            return toret.ToArray();
        }

        private void AssignRecords(LoadsCV2Record_VM[] Records)
        {
            // The output keeps the input's length and order, with i tracking the slot. A null
            // array throws at Records.Length, and an empty one assigns an empty array.
            ILoadsCV2Record[] newdata = new ILoadsCV2Record[Records.Length];
            int i = 0;
            foreach (LoadsCV2Record_VM record_VM in Records)
            {
                LoadsCV2Record rec = new LoadsCV2Record();
                rec.Description = record_VM.Description;
                rec.V2 = record_VM.V2;
                rec.LoadType = record_VM.LoadType;

                newdata[i] = rec;
                i++;
            }
            // Set once with the complete array after every row is built.
            mData.Data = newdata;
        }

        public LoadsCV2_VM(SpreadSheetData<ILoadsCV2Record> Data)
        {
            mData = Data;
        }

        public LoadsCV2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
