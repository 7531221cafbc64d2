/*
 * Exposes stored load records with axial, V2, V3, M22 and M33 values as an array of editable rows.
 * Reading Records copies each stored record into a new LoadsAxV2V3M2M3Record_VM, and writing
 * Records builds new domain records that replace the stored data in one assignment. Each read
 * yields new row objects, so edits reach mData only when the array is assigned back.
 */
using System.Collections.Generic;
using System.Linq;
using AISCConnections = AISCConnectionDesign.Connections;
using General.Core;

namespace AISCConnectionDesignVM.Connections
{
    public class LoadsAxV2V3M2M3_VM
    {
        private readonly SpreadSheetData<AISCConnections.ILoadsAxV2V3M2M3Record> mData;
        /// <summary>
        /// Builds one row per record in enumeration order; an empty data set gives an empty array.
        /// </summary>
        private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
        {
            List<LoadsAxV2V3M2M3Record_VM> Result = new List<LoadsAxV2V3M2M3Record_VM>();
            foreach (var Record in mData)
            {
                Result.Add(new LoadsAxV2V3M2M3Record_VM
                {
                    Description = Record.Description,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    ColV3 = Record.ColV3,
                    ColM22 = Record.ColM22,
                    ColM33 = Record.ColM33,
                    LoadType = Record.LoadType,
                });
            }
            return Result.ToArray();
        }
        private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
        {
            // One slot per row, filled in order by Counter; a null array throws at Records.Length
            // before mData is touched.
            AISCConnections.ILoadsAxV2V3M2M3Record[] RecordsRef = new AISCConnections.ILoadsAxV2V3M2M3Record[Records.Length];
            int Counter = 0;
            foreach (var Record in Records)
            {
                RecordsRef[Counter++] = new AISCConnections.LoadsAxV2V3M2M3Record
                {
                    Description = Record.Description,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    ColV3 = Record.ColV3,
                    ColM22 = Record.ColM22,
                    ColM33 = Record.ColM33,
                    LoadType = Record.LoadType,
                };
            }
            mData.Data = RecordsRef;
        }
        public LoadsAxV2V3M2M3_VM(SpreadSheetData<AISCConnections.ILoadsAxV2V3M2M3Record> Data)
        {
            mData = Data;
        }

        public LoadsAxV2V3M2M3Record_VM[] Records 
        { 
            get => CreateRecords();
            set => AssignRecords(value);
        }
    }
}
