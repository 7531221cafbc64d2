/*
 * Shows a store of ILoadsCBBRecord entries as an array of LoadsCBBRecord_VM rows and writes edited
 * rows back. Reading Records copies all fifteen fields of each stored record into a new row.
 * Assigning Records copies them into new LoadsCBBRecord objects and replaces the store's Data
 * array. Nothing is cached between calls.
 */
using System.Collections.Generic;
using System.Linq;

using General.Core;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    public class LoadsCBB_VM
    {
        /// <summary>
        /// Serves as the source for every read and as the target whose Data array each assignment
        /// replaces.
        /// </summary>
        readonly SpreadSheetData<ILoadsCBBRecord> mData;

        /// <summary>
        /// Rows come out in the store's enumeration order, and an empty store gives an empty array.
        /// Edits to these new row objects reach the store only when an array is assigned back.
        /// </summary>
        private LoadsCBBRecord_VM[] CreateRecords()
        {
            List<LoadsCBBRecord_VM> list = new List<LoadsCBBRecord_VM>();


            foreach (ILoadsCBBRecord Record in mData)
            {
                var r = new LoadsCBBRecord_VM();


                r.Description = Record.Description;
                r.Axial = Record.Axial;
                r.V2 = Record.V2;
                r.M33 = Record.M33;
                r.LeftBeamAxial = Record.LeftBeamAxial;
                r.LeftBeamV2 = Record.LeftBeamV2;
                r.LeftBeamM3 = Record.LeftBeamM3;
                r.ColAxial = Record.ColAxial;
                r.ColV2 = Record.ColV2;
                r.ColM3 = Record.ColM3;
                r.ColM2 = Record.ColM2;
                r.Brace1Axial = Record.Brace1Axial;
                r.Brace2Axial = Record.Brace2Axial;
                r.Brace3Axial = Record.Brace3Axial;
                r.Brace4Axial = Record.Brace4Axial;

                list.Add(r);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Replaces the whole Data array, so rows missing from the given array are dropped from the
        /// store. An empty array clears it, and a null array throws in the foreach before the store
        /// changes.
        /// </summary>
        void AssignRecords(LoadsCBBRecord_VM[] Records)
        {
            List<ILoadsCBBRecord> list = new List<ILoadsCBBRecord>();

            foreach (LoadsCBBRecord_VM Record in Records)
            {
                var r = new LoadsCBBRecord();


                r.Description = Record.Description;
                r.Axial = Record.Axial;
                r.V2 = Record.V2;
                r.M33 = Record.M33;
                r.LeftBeamAxial = Record.LeftBeamAxial;
                r.LeftBeamV2 = Record.LeftBeamV2;
                r.LeftBeamM3 = Record.LeftBeamM3;
                r.ColAxial = Record.ColAxial;
                r.ColV2 = Record.ColV2;
                r.ColM3 = Record.ColM3;
                r.ColM2 = Record.ColM2;
                r.Brace1Axial = Record.Brace1Axial;
                r.Brace2Axial = Record.Brace2Axial;
                r.Brace3Axial = Record.Brace3Axial;
                r.Brace4Axial = Record.Brace4Axial;

                list.Add(r);
            }

            mData.Data = list.ToArray();
        }


        public LoadsCBB_VM(SpreadSheetData<ILoadsCBBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Two reads return distinct arrays of distinct rows, even when the store has not changed.
        /// </summary>
        public LoadsCBBRecord_VM[] Records
        {
            get => CreateRecords();
            set => AssignRecords(value);
        }
    }


    
}
