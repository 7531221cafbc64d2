/*
 * Connects a spreadsheet store of ILoadsAxV2V3M2M3Record entries to arrays of
 * LoadsAxV2V3M2M3Record_VM rows for a grid. Reading Records copies every stored entry into new
 * view rows. Writing Records builds new LoadsAxV2V3M2M3Record objects from the rows and replaces
 * the store's data in one assignment, so edits to a fetched row array reach the store only when
 * that array is assigned back.
 */
using General.Core;
using General.DesktopControls;
using NZSConnectionDesign.Connections;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public class LoadsAxV2V3M2M3_VM
    {
        #region Private Members

        private readonly SpreadSheetData<ILoadsAxV2V3M2M3Record> mData;

        private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
        {
            List<LoadsAxV2V3M2M3Record_VM> rt = new List<LoadsAxV2V3M2M3Record_VM>();
            // Rows come out in the order mData enumerates its entries, and each getter call builds
            // a fresh set.
            foreach (ILoadsAxV2V3M2M3Record vd in mData)
            {
                LoadsAxV2V3M2M3Record_VM vm = new LoadsAxV2V3M2M3Record_VM();
                vm.Description = vd.Description;
                vm.ColAxial = vd.ColAxial;
                vm.ColV2 = vd.ColV2;
                vm.ColV3 = vd.ColV3;
                vm.ColM22 = vd.ColM22;
                vm.ColM33 = vd.ColM33;
                rt.Add(vm);
            }
            return rt.ToArray();
        }

        private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
        {
            // The array is sized from the input, so an empty Records clears the store to zero
            // entries; cnt keeps the order, so row k becomes entry k.
            var rt = new ILoadsAxV2V3M2M3Record[Records.Length];
            int cnt = 0;
            foreach (var rd in Records)
            {
                var vm = new LoadsAxV2V3M2M3Record();
                vm.Description = rd.Description;
                vm.ColAxial = rd.ColAxial;
                vm.ColV2 = rd.ColV2;
                vm.ColV3 = rd.ColV3;
                vm.ColM22 = rd.ColM22;
                vm.ColM33 = rd.ColM33;
                rt[cnt] = vm;
                cnt++;
            }
            mData.Data = rt;
        }
        #endregion

        #region Constructor
        public LoadsAxV2V3M2M3_VM(SpreadSheetData<ILoadsAxV2V3M2M3Record> Data)
        {
            mData = Data;
        }

        #endregion
        #region Public Properties

        public LoadsAxV2V3M2M3Record_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }


        #endregion

   

    }
}
