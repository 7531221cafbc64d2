/*
 * Exposes load cases with an axial force and a V2 shear as editable spreadsheet rows.
 * LoadsV2AxRecord_VM is one row with a description, both forces and a load type key. LoadsV2Ax_VM
 * wraps the SpreadSheetData it was given. It builds new rows from that data each time Records is
 * read, and replaces the data with new LoadsV2AxRecord objects when Records is set.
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
    [ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 2)]
    public class LoadsV2AxRecord_VM
    {
        /// <summary>
        /// Only columns 1 and 2 fall inside the class's single group heading, so the description
        /// and load type columns stand alone.
        /// </summary>
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        [Indexing(0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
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
        /// <summary>
        /// Defaults to a zero force, so a new row's column holds a Force value from the start.
        /// </summary>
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
        /// Stores a key from LoadTypeItems, 0 or 2, not a list position. The default 0 selects the
        /// first entry.
        /// </summary>
        [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
        [Indexing(3)]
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

        /// <summary>
        /// Indexing 3 matches LoadType, which ties these two entries to that column.
        /// </summary>
        [Indexing(3)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065)
            };
        }

        public LoadsV2AxRecord_VM()
        {

        }

    }

    public class LoadsV2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxRecord> mData;

        /// <summary>
        /// Copies every stored record into a new row in enumeration order. Edits to these rows stay
        /// local until the array is assigned to Records.
        /// </summary>
        private LoadsV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2AxRecord_VM> tRows = new List<LoadsV2AxRecord_VM>();
            foreach (ILoadsV2AxRecord tRecord in mData)
            {
                LoadsV2AxRecord_VM tRow = new LoadsV2AxRecord_VM();
                tRow.Description = tRecord.Description;
                tRow.Axial = tRecord.Axial;
                tRow.V2 = tRecord.V2;
                tRow.LoadType = tRecord.LoadType;
                tRows.Add(tRow);
            }
            return tRows.ToArray();
        }

        /// <summary>
        /// Turns each row into a new LoadsV2AxRecord at the same position and replaces the stored
        /// data in one step. A null array or a null row throws before mData changes.
        /// </summary>
        private void AssignRecords(LoadsV2AxRecord_VM[] Records)
        {
            ILoadsV2AxRecord[] tRecords = new ILoadsV2AxRecord[Records.Length];
            int tIndex = 0;
            foreach (LoadsV2AxRecord_VM tRecord in Records)
            {
                LoadsV2AxRecord tData = new LoadsV2AxRecord();
                tData.Description = tRecord.Description;
                tData.Axial = tRecord.Axial;
                tData.V2 = tRecord.V2;
                tData.LoadType = tRecord.LoadType;
                tRecords[tIndex] = tData;
                tIndex++;
            }
            mData.Data = tRecords;
        }

        public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get rebuilds the rows, so repeated reads give separate arrays with equal contents.
        /// </summary>
        public LoadsV2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

    }
}
