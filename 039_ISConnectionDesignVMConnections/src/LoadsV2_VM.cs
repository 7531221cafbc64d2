/*
 * Shows a spreadsheet of V2 load records to the view as view model records, copying Description,
 * V2 and LoadType field by field in each direction. Each read of Records builds a fresh array from
 * the wrapped data, so changing a returned item does not change the model until the array is
 * assigned back. Setting Records replaces the wrapped Data array with new model records in the
 * same order.
 */
using ISConnectionDesign.Connections;
using General.Core;
using System;
using System.Linq;
using System.Collections.Generic;

namespace ISConnectionDesignVM.Connections
{
    public class LoadsV2_VM
    {
        // ***********************
        // *** Data Declaration ***
        // ***********************

        // Data
        private readonly SpreadSheetData<ILoadsV2Record> mData;

        // *************************
        // *** Private Functions ***
        // *************************

        // Convert the data from the design type to the view model type
        private LoadsV2Record_VM[] CreateRecords()
        {
            List<LoadsV2Record_VM> rec = new List<LoadsV2Record_VM>();
            // Follows the wrapped data's enumeration order, so index i of the result matches
            // record i; empty data gives an empty array.
            foreach (var d in mData)
            {
                LoadsV2Record_VM dr = new LoadsV2Record_VM();
                dr.Description = d.Description;
                dr.V2 = d.V2;
                dr.LoadType = d.LoadType;
                rec.Add(dr);
            }
            return rec.ToArray();
        }

        // Assign the view model type to the original model data
        private void AssignRecords(LoadsV2Record_VM[] Records)
        {
            // Sized to the input so each view record lands at the same index; a null argument
            // throws here.
            ILoadsV2Record[] vData = new ILoadsV2Record[Records.Length];
            int indx = 0;
            foreach (var d in Records)
            {
                LoadsV2Record m = new LoadsV2Record();
                m.Description = d.Description;
                m.V2 = d.V2;
                m.LoadType = d.LoadType;
                vData[indx] = m;
                indx++;
            }
            // Replaces the whole array in one assignment rather than editing records in place.
            mData.Data = vData;
        }

        // ***************
        // *** Methods ***
        // ***************

        // Construction
        public LoadsV2_VM(SpreadSheetData<ILoadsV2Record> Data)
        {
            mData = Data;
        }

        // *********************
        // *** Properties    ***
        // *********************

        // Records
        public LoadsV2Record_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }

    }
}
