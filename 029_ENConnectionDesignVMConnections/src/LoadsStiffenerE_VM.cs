/*
 * Adapts a shared SpreadSheetData of stiffener load records to an array of editable rows with
 * eight fields each, and writes such an array back. Reading Records makes new row objects on every
 * call, so a changed row does not alter the stored record. Assigning Records copies every field
 * into new stored records and hands them to the data as one array.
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
    public class LoadsStiffenerE_VM
    {
        #region Methods
        /// <summary>
        /// Copies all eight fields in the enumeration order of mData. A field added to the row
        /// types must also be copied here and in AssignRecords, or a round trip drops it. An empty
        /// store gives an empty array.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var records = new List<LoadsStiffenerERecord_VM>();

            foreach (var record in mData)
            {
                LoadsStiffenerERecord_VM record_VM = new LoadsStiffenerERecord_VM();
                
                record_VM.Description = record.Description;
                
                record_VM.Axial = record.Axial;
                record_VM.V2 = record.V2;
                record_VM.M33 = record.M33;

                record_VM.LeftBeamAxial = record.LeftBeamAxial;
                record_VM.LeftBeamM3 = record.LeftBeamM3;

                record_VM.ColAxial = record.ColAxial;
                record_VM.ColV2 = record.ColV2;
                
                records.Add(record_VM);
            }

            return records.ToArray();
        }

        /// <summary>
        /// A null array throws at Records.Length, and an empty one stores no records. Order and
        /// length are kept.
        /// </summary>
        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            ILoadsStiffenerERecord[] records = new ILoadsStiffenerERecord[Records.Length];
            int i = 0;
            foreach (var Record in Records)
            {
                var record = new LoadsStiffenerERecord();
                
                record.Description = Record.Description;
                
                record.Axial = Record.Axial;
                record.V2 = Record.V2;
                record.M33 = Record.M33;

                record.LeftBeamAxial = Record.LeftBeamAxial;
                record.LeftBeamM3 = Record.LeftBeamM3;

                record.ColAxial = Record.ColAxial;
                record.ColV2 = Record.ColV2;
                
                records[i] = record;
                i++;
            }
            mData.Data = records;
        }
        #endregion

        #region Properties
        public LoadsStiffenerERecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
        #endregion

        #region Fields
        /// <summary>
        /// Held by reference from the constructor, so writes reach the caller's object; a null
        /// value fails on the first Records access.
        /// </summary>
        private readonly SpreadSheetData<ILoadsStiffenerERecord> mData;
        #endregion

        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }
    }    
}
