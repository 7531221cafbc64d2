/*
 * Adapts a SpreadSheetData of ILoadsHSSMitredKneeRecord items to arrays of
 * LoadsHSSMitredKneeRecord_VM rows. Reading Records walks the source and builds a new view-model
 * row per item; writing Records builds new model records and replaces the source's Data in one
 * assignment. Edits made to a row from a read reach the source only when the whole array is
 * written back through Records.
 */
using System.Collections.Generic;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsHSSMitredKnee_VM
    {
        private readonly SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsHSSMitredKneeRecord> mData;
        
        /// <summary>
        /// Every call allocates new row objects in the order mData enumerates them, so two reads of
        /// Records never return the same instances.
        /// </summary>
        private LoadsHSSMitredKneeRecord_VM[] CreateRecords()
        {
            List<LoadsHSSMitredKneeRecord_VM> records =
              new List<LoadsHSSMitredKneeRecord_VM>();

            foreach (CSAConnectionDesign.Connections.
              ILoadsHSSMitredKneeRecord ulr in mData)
            {
                LoadsHSSMitredKneeRecord_VM record_VM =
                  new LoadsHSSMitredKneeRecord_VM();

                record_VM.Description = ulr.Description;
                record_VM.P_1 = ulr.P_1;
                record_VM.V_1 = ulr.V_1;
                record_VM.M_1p = ulr.M_1p;
                record_VM.P_2 = ulr.P_2;
                record_VM.V_2 = ulr.V_2;
                record_VM.M_2p = ulr.M_2p;
            
                records.Add(record_VM);
            }

            return records.ToArray();
        }
        
        private void AssignRecords(LoadsHSSMitredKneeRecord_VM[] Records)
        {
            // The target array is sized from Records.Length, so a null array throws before
            // anything is written, and an empty array sets Data to an empty array. A null element
            // throws at record_VM.Description, and because Data is assigned only after the loop,
            // the previous data stays in place.
            CSAConnectionDesign.Connections.ILoadsHSSMitredKneeRecord[] dd =
              new CSAConnectionDesign.Connections.ILoadsHSSMitredKneeRecord[
                Records.Length];

            int i = 0;
            foreach (LoadsHSSMitredKneeRecord_VM record_VM in Records)
            {
                CSAConnectionDesign.Connections.
                  LoadsHSSMitredKneeRecord ulr =
                    new CSAConnectionDesign.Connections.
                      LoadsHSSMitredKneeRecord();
                
                ulr.Description = record_VM.Description;
                ulr.P_1 = record_VM.P_1;
                ulr.V_1 = record_VM.V_1;
                ulr.M_1p = record_VM.M_1p;
                ulr.P_2 = record_VM.P_2;
                ulr.V_2 = record_VM.V_2;
                ulr.M_2p = record_VM.M_2p;
            
                dd[i] = ulr;
                i++;
            }

            mData.Data = dd;
        }
        
        public LoadsHSSMitredKnee_VM(SpreadSheetData<CSAConnectionDesign.
          Connections.ILoadsHSSMitredKneeRecord> Data)
        {
            mData = Data;
        }

        public LoadsHSSMitredKneeRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
