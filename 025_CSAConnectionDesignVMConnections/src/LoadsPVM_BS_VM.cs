/*
 * Adapts a SpreadSheetData of ILoadsPVM_BSRecord items to LoadsPVM_BSRecord_VM rows and back,
 * moving Description, P1, V1, M, P2 and V2. Reading Records enumerates the source and returns
 * newly built rows; writing Records converts rows into new model records and assigns them to Data
 * as one array. Records is the only public entry point besides the constructor.
 */
using System.Collections.Generic;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsPVM_BS_VM
    {
        private readonly SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsPVM_BSRecord> mData;
        
        /// <summary>
        /// An empty source yields an empty array, not null.
        /// </summary>
        private LoadsPVM_BSRecord_VM[] CreateRecords()
        {
            List<LoadsPVM_BSRecord_VM> records =
              new List<LoadsPVM_BSRecord_VM>();

            foreach (CSAConnectionDesign.Connections.
              ILoadsPVM_BSRecord lmr in mData)
            {
                LoadsPVM_BSRecord_VM record_VM =
                  new LoadsPVM_BSRecord_VM();

                record_VM.Description = lmr.Description;
                record_VM.P1 = lmr.P1;
                record_VM.V1 = lmr.V1;
                record_VM.M = lmr.M;
                record_VM.P2 = lmr.P2;
                record_VM.V2 = lmr.V2;
            
                records.Add(record_VM);
            }

            return records.ToArray();
        }
        
        private void AssignRecords(LoadsPVM_BSRecord_VM[] Records)
        {
            // dd is filled completely before the single assignment to mData.Data, so a null
            // element that throws partway leaves the existing Data untouched.
            CSAConnectionDesign.Connections.ILoadsPVM_BSRecord[] dd =
              new CSAConnectionDesign.Connections.ILoadsPVM_BSRecord[
                Records.Length];

            int i = 0;
            foreach (LoadsPVM_BSRecord_VM record_VM in Records)
            {
                CSAConnectionDesign.Connections.
                  LoadsPVM_BSRecord lmr =
                    new CSAConnectionDesign.Connections.
                      LoadsPVM_BSRecord();
                
                lmr.Description = record_VM.Description;
                lmr.P1 = record_VM.P1;
                lmr.V1 = record_VM.V1;
                lmr.M = record_VM.M;
                lmr.P2 = record_VM.P2;
                lmr.V2 = record_VM.V2;
            
                dd[i] = lmr;
                i++;
            }

            mData.Data = dd;
        }
        
        public LoadsPVM_BS_VM(SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsPVM_BSRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Getter and setter work on separate objects: reading twice gives two independent arrays,
        /// and edits reach mData only through the setter.
        /// </summary>
        public LoadsPVM_BSRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
