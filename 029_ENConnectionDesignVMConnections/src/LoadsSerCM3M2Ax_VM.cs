/*
 * Adapts a shared SpreadSheetData of load records to an array of editable row view models and
 * back. Reading Records builds a fresh array of new row objects on every call. Writing Records
 * builds new stored records from the rows and assigns them to the data in one step. Changing a
 * returned row does not touch the stored record; only assigning the array back writes it.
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
    public class LoadsSerCM3M2Ax_VM
    {
        #region Methods
        /// <summary>
        /// Rows come out in the enumeration order of mData, and an empty store gives an empty
        /// array.
        /// </summary>
        private LoadsSerCM3M2AxRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsSerCM3M2AxRecord_VM>();

            foreach (var record in mData)
            {
                LoadsSerCM3M2AxRecord_VM record_VM = new LoadsSerCM3M2AxRecord_VM();
                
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
        /// A null array throws at Records.Length, and an empty one stores an empty array. Rows are
        /// copied in order into a new array of the same length.
        /// </summary>
        private void AssignRecords(LoadsSerCM3M2AxRecord_VM[] Records)
        {
            ILoadsSerCM3M2AxRecord[] records = new ILoadsSerCM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (var Record in Records)
            {
                var record = new LoadsSerCM3M2AxRecord();
                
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
        public LoadsSerCM3M2AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
        #endregion

        #region Fields
        /// <summary>
        /// Kept by reference from the constructor, so writes land in the object the caller passed;
        /// a null value fails on the first Records access.
        /// </summary>
        private readonly SpreadSheetData<ILoadsSerCM3M2AxRecord> mData;
        #endregion

        public LoadsSerCM3M2Ax_VM(SpreadSheetData<ILoadsSerCM3M2AxRecord> Data)
        {
            mData = Data;
        }
    }    
}
