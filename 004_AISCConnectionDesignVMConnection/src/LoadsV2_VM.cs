/*
 * Moves rows of the V2-only load table between a SpreadSheetData store and LoadsV2Record_VM
 * objects. Reading Records copies every stored record into a new row; writing Records converts
 * each row into a new LoadsV2Record and replaces the store's whole Data array. Edits to rows reach
 * the store only when the array is assigned back.
 */
using General.Core;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public class LoadsV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2Record> mData;

        /// <summary>
        /// Create the records
        /// </summary>
        /// <returns></returns>
        private LoadsV2Record_VM[] CreateRecords()
        {
            var recordVMs = new System.Collections.Generic.List<LoadsV2Record_VM>();

            foreach (ILoadsV2Record record in mData)
            {
                var recordVM = new LoadsV2Record_VM();
                recordVM.Description = record.Description;
                recordVM.V2 = record.V2;
                recordVM.LoadType = record.LoadType;

                recordVMs.Add(recordVM);
            }

            return recordVMs.ToArray();
        }

        /// <summary>
        /// Assign the records
        /// </summary>
        /// <param name="Records"></param>
        private void AssignRecords(LoadsV2Record_VM[] Records)
        {
            // An empty input array clears the store, and i keeps the indexes of rows and stored
            // records aligned.
            var records = new ILoadsV2Record[Records.Length];

            int i = 0;
            foreach (LoadsV2Record_VM recordVM in Records)
            {
                var record = new LoadsV2Record();
                record.Description = recordVM.Description;
                record.V2 = recordVM.V2;
                record.LoadType = recordVM.LoadType;

                records[i] = record;
                i++;
            }

            mData.Data = records;
        }

        /// <summary>
        /// Create the viewmodel
        /// </summary>
        /// <param name="Data"></param>
        public LoadsV2_VM(SpreadSheetData<ILoadsV2Record> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Load records
        /// </summary>
        public LoadsV2Record_VM[] Records
        {
            // Each get builds a fresh array, so repeated reads in a loop repeat the full copy.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
