/*
 * Turns a shared SpreadSheetData of load records into an array of editable rows and writes such an
 * array back. Each read of Records builds new row objects, so edits to a row stay in that row.
 * Only assigning Records copies the values into freshly made stored records and hands them to the
 * data as one array.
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
    public class LoadsSerCV2M3Ax_VM
    {
        #region Methods
        /// <summary>
        /// Row order follows the enumeration of mData; an empty store yields an empty array.
        /// </summary>
        private LoadsSerCV2M3AxRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsSerCV2M3AxRecord_VM>();

            foreach (var record in mData)
            {
                LoadsSerCV2M3AxRecord_VM record_VM = new LoadsSerCV2M3AxRecord_VM();
                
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
        /// A null array throws at Records.Length; an empty array stores no records. The output
        /// keeps the input order and length.
        /// </summary>
        private void AssignRecords(LoadsSerCV2M3AxRecord_VM[] Records)
        {
            ILoadsSerCV2M3AxRecord[] records = new ILoadsSerCV2M3AxRecord[Records.Length];
            int i = 0;
            foreach (var Record in Records)
            {
                var record = new LoadsSerCV2M3AxRecord();
                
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
        public LoadsSerCV2M3AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
        #endregion

        #region Fields
        /// <summary>
        /// Set once in the constructor and shared with its caller, so written records appear there;
        /// a null value fails on first use of Records.
        /// </summary>
        private readonly SpreadSheetData<ILoadsSerCV2M3AxRecord> mData;
        #endregion

        public LoadsSerCV2M3Ax_VM(SpreadSheetData<ILoadsSerCV2M3AxRecord> Data)
        {
            mData = Data;
        }
    }    
}
