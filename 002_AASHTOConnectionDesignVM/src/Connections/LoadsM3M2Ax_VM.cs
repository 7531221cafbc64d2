/*
 * Adapts a SpreadSheetData of ILoadsM3M2AxRecord items to an array of LoadsM3M2AxRecord_VM rows
 * for editing. Reading Records copies each stored record field by field into a new row object.
 * Writing Records builds new LoadsM3M2AxRecord objects from the rows and replaces the stored data
 * with them, keeping their order.
 */
using AASHTOConnectionDesign.Connections;
using AASHTOConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;
using System.Collections.Generic;

namespace AASHTOConnectionDesignVM.Connections
{
    public class LoadsM3M2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsM3M2AxRecord> mData;
        /// <summary>
        /// Runs on every read of Records, so each read yields fresh objects; changing a returned
        /// row leaves mData untouched until the array is assigned back through the setter.
        /// </summary>
        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3M2AxRecord_VM> recs = new List<LoadsM3M2AxRecord_VM>();
            foreach (ILoadsM3M2AxRecord rec in mData)
            {
                LoadsM3M2AxRecord_VM record = new LoadsM3M2AxRecord_VM();
                record.Description = rec.Description;
                record.Axial = rec.Axial;
                record.M33 = rec.M33;
                record.M22 = rec.M22;
                record.M11 = rec.M11;
                record.LoadType = rec.LoadType;
                recs.Add(record);
            }
            return recs.ToArray();
        }
        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            // Records must not be null, since its Length sizes the output array; an empty input
            // assigns an empty array to mData.Data.
            ILoadsM3M2AxRecord[] recs = new ILoadsM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (LoadsM3M2AxRecord_VM rec in Records)
            {
                LoadsM3M2AxRecord record = new LoadsM3M2AxRecord();
                record.Description = rec.Description;
                record.Axial = rec.Axial;
                record.M33 = rec.M33;
                record.M22 = rec.M22;
                record.M11 = rec.M11;
                record.LoadType = rec.LoadType;
                recs[i] = record;
                i++;
            }
            mData.Data = recs;
        }
        public LoadsM3M2Ax_VM(SpreadSheetData<ILoadsM3M2AxRecord> Data)
        {
            mData = Data;
        }
        public LoadsM3M2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
