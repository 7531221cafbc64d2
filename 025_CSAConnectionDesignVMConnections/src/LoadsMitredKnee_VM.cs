/*
 * Adapts a SpreadSheetData of ILoadsMitredKneeRecord items to LoadsMitredKneeRecord_VM rows and
 * back. Each read of Records builds a new array of rows from the source's enumeration; each write
 * builds new model records from the given rows and replaces the source's Data once, after all rows
 * are converted. Row and record objects are newly created on each side of the conversion.
 */
using System.Collections.Generic;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsMitredKnee_VM
    {
        private readonly SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsMitredKneeRecord> mData;
        
        /// <summary>
        /// Changing a row returned here does not change mData; the caller must assign the array
        /// back through Records.
        /// </summary>
        private LoadsMitredKneeRecord_VM[] CreateRecords()
        {
            List<LoadsMitredKneeRecord_VM> records =
              new List<LoadsMitredKneeRecord_VM>();

            foreach (CSAConnectionDesign.Connections.
              ILoadsMitredKneeRecord ulr in mData)
            {
                LoadsMitredKneeRecord_VM record_VM =
                  new LoadsMitredKneeRecord_VM();

                record_VM.Description = ulr.Description;
                record_VM.P1 = ulr.P1;
                record_VM.V1 = ulr.V1;
                record_VM.M = ulr.M;
            
                records.Add(record_VM);
            }

            return records.ToArray();
        }
        
        private void AssignRecords(LoadsMitredKneeRecord_VM[] Records)
        {
            CSAConnectionDesign.Connections.ILoadsMitredKneeRecord[] dd =
              new CSAConnectionDesign.Connections.ILoadsMitredKneeRecord[
                Records.Length];

            int i = 0;
            // i tracks the next slot, so dd keeps the same order as the input array.
            foreach (LoadsMitredKneeRecord_VM record_VM in Records)
            {
                CSAConnectionDesign.Connections.
                  LoadsMitredKneeRecord ulr =
                    new CSAConnectionDesign.Connections.
                      LoadsMitredKneeRecord();
                
                ulr.Description = record_VM.Description;
                ulr.P1 = record_VM.P1;
                ulr.V1 = record_VM.V1;
                ulr.M = record_VM.M;
            
                dd[i] = ulr;
                i++;
            }

            mData.Data = dd;
        }
        
        public LoadsMitredKnee_VM(SpreadSheetData<CSAConnectionDesign.
          Connections.ILoadsMitredKneeRecord> Data)
        {
            // The source object is kept by reference, so other holders of it see Data replaced
            // after a write through Records.
            mData = Data;
        }

        public LoadsMitredKneeRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
