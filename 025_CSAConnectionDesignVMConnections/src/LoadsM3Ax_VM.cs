/*
 * Adapts a SpreadSheetData of ILoadsM3AxRecord items to LoadsM3AxRecord_VM rows and back, moving
 * Description, Axial, M33 and LoadType field by field. Reading Records builds new rows on each
 * call; writing Records replaces the source's Data with newly built model records in the same
 * order. No value is converted or checked on the way through.
 */
using System.Collections.Generic;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsM3Ax_VM
    {
        private readonly SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsM3AxRecord> mData;
        
        private LoadsM3AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3AxRecord_VM> records =
              new List<LoadsM3AxRecord_VM>();

            foreach (CSAConnectionDesign.Connections.
              ILoadsM3AxRecord lmr in mData)
            {
                LoadsM3AxRecord_VM record_VM =
                  new LoadsM3AxRecord_VM();

                record_VM.Description = lmr.Description;
                record_VM.Axial = lmr.Axial;
                record_VM.M33 = lmr.M33;
                // LoadType passes through unchanged, so a value from the source outside the
                // dropdown keys carries over into the row.
                record_VM.LoadType = lmr.LoadType;
            
                records.Add(record_VM);
            }

            return records.ToArray();
        }
        
        private void AssignRecords(LoadsM3AxRecord_VM[] Records)
        {
            // Writing requires a non-null array with non-null elements: Records.Length and
            // record_VM.Description would otherwise throw, and since Data is set only after the
            // loop, a throw leaves the old data in place.
            CSAConnectionDesign.Connections.ILoadsM3AxRecord[] dd =
              new CSAConnectionDesign.Connections.ILoadsM3AxRecord[
                Records.Length];

            int i = 0;
            foreach (LoadsM3AxRecord_VM record_VM in Records)
            {
                CSAConnectionDesign.Connections.
                  LoadsM3AxRecord lmr =
                    new CSAConnectionDesign.Connections.
                      LoadsM3AxRecord();
                
                lmr.Description = record_VM.Description;
                lmr.Axial = record_VM.Axial;
                lmr.M33 = record_VM.M33;
                lmr.LoadType = record_VM.LoadType;
            
                dd[i] = lmr;
                i++;
            }

            mData.Data = dd;
        }
        
        public LoadsM3Ax_VM(SpreadSheetData<CSAConnectionDesign.Connections.
          ILoadsM3AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsM3AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
