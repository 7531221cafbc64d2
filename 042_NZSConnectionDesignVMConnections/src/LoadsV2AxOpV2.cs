/*
 * Exposes load cases with an axial force, a V2 shear and a second shear, LeftBeamV2, as editable
 * spreadsheet rows. LoadsV2AxOpV2Record_VM is one row and also carries a description and a load
 * type key. LoadsV2AxOpV2_VM keeps the SpreadSheetData passed to its constructor and converts in
 * both directions. Reading Records builds new rows from the stored records, and setting Records
 * builds new LoadsV2AxOpV2Record objects and replaces the stored data.
 */
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.Connections;
using System;
using System.Collections.Generic;
using System.Linq;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    // Loads Record VM
    [Serializable]
    [ColumnGroupHeading("LABEL_CAR_00000152", typeof(NZSStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_CAR_00000151", typeof(NZSStrings), 3, 3)]
    public class LoadsV2AxOpV2Record_VM
    {
        /// <summary>
        /// One group heading covers columns 1 to 2 (Axial and V2) and another covers column 3
        /// (LeftBeamV2), which sets the two shear columns apart even though they share a label key.
        /// </summary>
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        [Indexing(0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null test lets the first assignment through while mDescription is still
                // null, so Equals is never called on null.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }
        private string mDescription;

        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(1)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }
        private Quantity mAxial = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(2)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }
        private Quantity mV2 = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);

        /// <summary>
        /// LeftBeamV2 is a Force like V2, and both conversions in LoadsV2AxOpV2_VM carry it across.
        /// </summary>
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Force, IsRatio: false)]
        [Indexing(3)]
        public Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set
            {
                if (mLeftBeamV2.Equals(value)) return;
                mLeftBeamV2 = value;
            }
        }
        private Quantity mLeftBeamV2 = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Force);            

        /// <summary>
        /// Holds a LoadTypeItems key, 0 or 2, rather than a position in the list; the list has no
        /// entry for 1.
        /// </summary>
        [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
        [Indexing(4)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
        private int mLoadType;

        [Indexing(4)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)
            };
        }

        public LoadsV2AxOpV2Record_VM()
        {

        }

    }

    public class LoadsV2AxOpV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxOpV2Record> mData;

        /// <summary>
        /// Reads mData in enumeration order and returns a new array of new rows, which is empty
        /// when there are no records.
        /// </summary>
        private LoadsV2AxOpV2Record_VM[] CreateRecords()
        {
            List<LoadsV2AxOpV2Record_VM> tRows = new List<LoadsV2AxOpV2Record_VM>();
            foreach (ILoadsV2AxOpV2Record tRecord in mData)
            {
                LoadsV2AxOpV2Record_VM tRow = new LoadsV2AxOpV2Record_VM();
                tRow.Description = tRecord.Description;
                tRow.Axial = tRecord.Axial;
                tRow.V2 = tRecord.V2;
                tRow.LeftBeamV2 = tRecord.LeftBeamV2;
                tRow.LoadType = tRecord.LoadType;
                tRows.Add(tRow);
            }
            return tRows.ToArray();
        }

        /// <summary>
        /// Creates one new record per row at the matching index. mData.Data is replaced only after
        /// the loop, so a null row stops the conversion and leaves the stored data unchanged.
        /// </summary>
        private void AssignRecords(LoadsV2AxOpV2Record_VM[] Records)
        {
            ILoadsV2AxOpV2Record[] tRecords = new ILoadsV2AxOpV2Record[Records.Length];
            int tIndex = 0;
            foreach (LoadsV2AxOpV2Record_VM tRecord in Records)
            {
                LoadsV2AxOpV2Record tData = new LoadsV2AxOpV2Record();
                tData.Description = tRecord.Description;
                tData.Axial = tRecord.Axial;
                tData.V2 = tRecord.V2;
                tData.LeftBeamV2 = tRecord.LeftBeamV2;
                tData.LoadType = tRecord.LoadType;
                tRecords[tIndex] = tData;
                tIndex++;
            }
            mData.Data = tRecords;
        }

        public LoadsV2AxOpV2_VM(SpreadSheetData<ILoadsV2AxOpV2Record> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Changes to rows from a get are stored only when an array is assigned here, and that
        /// assignment discards every record not in it.
        /// </summary>
        public LoadsV2AxOpV2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

    }
}
