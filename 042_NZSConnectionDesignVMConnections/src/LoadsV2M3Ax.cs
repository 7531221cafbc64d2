/*
 * Exposes load cases with an axial force, a V2 shear and an M33 moment as editable spreadsheet
 * rows, with no load type column. LoadsV2M3AxRecord_VM is one row. LoadsV2M3Ax_VM wraps the
 * SpreadSheetData it was given. It rebuilds rows from the stored records on every read of Records
 * and replaces the stored data with new LoadsV2M3AxRecord objects on every write.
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
    [ColumnGroupHeading("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 3)]
    public class LoadsV2M3AxRecord_VM
    {
        /// <summary>
        /// Column 0 has its own group heading, and columns 1 to 3 (Axial, V2 and M33) share
        /// another.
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
        /// M33 uses the Moment data type in both its column specification and its zero default,
        /// unlike the two force columns.
        /// </summary>
        [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(General.Core.DataType.Moment, IsRatio: false)]
        [Indexing(3)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }
        private Quantity mM33 = QuantityExtensions.FromDataType(0.0, General.Core.DataType.Moment);           

        public LoadsV2M3AxRecord_VM()
        {

        }

    }

    public class LoadsV2M3Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

        /// <summary>
        /// Copies Description, Axial, V2 and M33 from each stored record into a new row; no other
        /// fields are read.
        /// </summary>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2M3AxRecord_VM> tRows = new List<LoadsV2M3AxRecord_VM>();
            foreach (ILoadsV2M3AxRecord tRecord in mData)
            {
                LoadsV2M3AxRecord_VM tRow = new LoadsV2M3AxRecord_VM();
                tRow.Description = tRecord.Description;
                tRow.Axial = tRecord.Axial;
                tRow.V2 = tRecord.V2;
                tRow.M33 = tRecord.M33;
                tRows.Add(tRow);
            }
            return tRows.ToArray();
        }

        /// <summary>
        /// Builds the replacement array at the size of Records, fills it in order, then assigns it
        /// to mData.Data in one step. An empty array leaves the data with no records.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            ILoadsV2M3AxRecord[] tRecords = new ILoadsV2M3AxRecord[Records.Length];
            int tIndex = 0;
            foreach (LoadsV2M3AxRecord_VM tRecord in Records)
            {
                LoadsV2M3AxRecord tData = new LoadsV2M3AxRecord();
                tData.Description = tRecord.Description;
                tData.Axial = tRecord.Axial;
                tData.V2 = tRecord.V2;
                tData.M33 = tRecord.M33;
                tRecords[tIndex] = tData;
                tIndex++;
            }
            mData.Data = tRecords;
        }

        /// <summary>
        /// Keeps the given data object; nothing is read from it until Records is used.
        /// </summary>
        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Returns new rows on each get, so edits count only after the array is set back here.
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

    }
}
