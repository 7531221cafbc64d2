/*
 * Maps a shared SpreadSheetData of load records to an array of editable row view models and back.
 * Getting Records makes a new array of new rows every time. Setting Records builds new stored
 * records from the rows and assigns them to the data as one array. Editing a returned row alone
 * leaves the stored record unchanged.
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
    public class LoadsSerM3M2Ax_VM
    {
        #region Methods
        /// <summary>
        /// Output order is the enumeration order of mData; an empty store gives an empty array.
        /// </summary>
        private LoadsSerM3M2AxRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsSerM3M2AxRecord_VM>();

            foreach (var record in mData)
            {
                LoadsSerM3M2AxRecord_VM record_VM = new LoadsSerM3M2AxRecord_VM();
                
                record_VM.Description = record.Description;
                
                record_VM.Axial = record.Axial;
                record_VM.M22 = record.M22;
                record_VM.M33 = record.M33;

                record_VM.LoadType = record.LoadType;
                
                records.Add(record_VM);
            }

            return records.ToArray();
        }

        /// <summary>
        /// A null array throws at Records.Length, and an empty array stores none. The rows are
        /// copied in order into an array of the same length.
        /// </summary>
        private void AssignRecords(LoadsSerM3M2AxRecord_VM[] Records)
        {
            ILoadsSerM3M2AxRecord[] records = new ILoadsSerM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (var Record in Records)
            {
                var record = new LoadsSerM3M2AxRecord();
                
                record.Description = Record.Description;
                
                record.Axial = Record.Axial;
                record.M22 = Record.M22;
                record.M33 = Record.M33;

                record.LoadType = Record.LoadType;
                
                records[i] = record;
                i++;
            }
            mData.Data = records;
        }
        #endregion

        #region Properties
        public LoadsSerM3M2AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
        #endregion

        #region Fields
        /// <summary>
        /// Held by reference from the constructor, so writes reach the caller's object; a null
        /// value fails on the first Records access.
        /// </summary>
        private readonly SpreadSheetData<ILoadsSerM3M2AxRecord> mData;
        #endregion

        public LoadsSerM3M2Ax_VM(SpreadSheetData<ILoadsSerM3M2AxRecord> Data)
        {
            mData = Data;
        }
    }    
}
