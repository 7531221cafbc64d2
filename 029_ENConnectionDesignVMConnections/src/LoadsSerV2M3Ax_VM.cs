/*
 * Converts a shared SpreadSheetData of load records into an array of editable rows and back. Each
 * read of Records creates new row objects, so edits stay in those rows. Only assigning Records
 * copies the values into new stored records and hands them to the data as a single array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using General.Core;
using General.ControlsBuilder;
using General.DesktopControls;

using ConnectionDesignFrameworkVM;

using ENConnectionDesign.Connections;


namespace ENConnectionDesignVM.Connections
{
    public class LoadsSerV2M3Ax_VM
    {
        #region Methods
        /// <summary>
        /// Rows follow the enumeration order of mData, and an empty store yields an empty array.
        /// </summary>
        private LoadsSerV2M3AxRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsSerV2M3AxRecord_VM>();

            foreach (var record in mData)
            {
                LoadsSerV2M3AxRecord_VM record_VM = new LoadsSerV2M3AxRecord_VM();
                
                record_VM.Description = record.Description;
                
                record_VM.Axial = record.Axial;
                record_VM.V2 = record.V2;
                record_VM.M33 = record.M33;

                record_VM.LoadType = record.LoadType;
                
                records.Add(record_VM);
            }

            return records.ToArray();
        }

        /// <summary>
        /// A null array throws at Records.Length; an empty one stores no records. The input order
        /// and length are kept.
        /// </summary>
        private void AssignRecords(LoadsSerV2M3AxRecord_VM[] Records)
        {
            ILoadsSerV2M3AxRecord[] records = new ILoadsSerV2M3AxRecord[Records.Length];
            int i = 0;
            foreach (var Record in Records)
            {
                var record = new LoadsSerV2M3AxRecord();
                
                record.Description = Record.Description;
                
                record.Axial = Record.Axial;
                record.V2 = Record.V2;
                record.M33 = Record.M33;

                record.LoadType = Record.LoadType;
                
                records[i] = record;
                i++;
            }
            mData.Data = records;
        }
        #endregion

        #region Properties
        public LoadsSerV2M3AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
        #endregion

        #region Fields
        /// <summary>
        /// Set once in the constructor and shared with the caller, so written records show up
        /// there; null fails on first use.
        /// </summary>
        private readonly SpreadSheetData<ILoadsSerV2M3AxRecord> mData;
        #endregion

        public LoadsSerV2M3Ax_VM(SpreadSheetData<ILoadsSerV2M3AxRecord> Data)
        {
            mData = Data;
        }
    }    
}
