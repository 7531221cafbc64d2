/*
 * Connects a spreadsheet store of ILoadsCAxRecord entries to LoadsCAxRecord_VM rows for a grid. On
 * each read, the Records getter copies description, axial force and load type from every stored
 * entry into fresh rows. The setter turns the rows back into LoadsCAxRecord objects and replaces
 * the store's data as a whole, so changes to a fetched array only take effect once it is assigned
 * back.
 */
using General.Core;
using General.DesktopControls;
using NZSConnectionDesign.Connections;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public class LoadsCAx_VM
    {
        #region Private Members

        private readonly SpreadSheetData<ILoadsCAxRecord> mData;

        private LoadsCAxRecord_VM[] CreateRecords()
        {
            List<LoadsCAxRecord_VM> rt = new List<LoadsCAxRecord_VM>();
            foreach (ILoadsCAxRecord vd in mData)
            {
                LoadsCAxRecord_VM vm = new LoadsCAxRecord_VM();
                vm.Description = vd.Description;
                vm.Axial = vd.Axial;
                vm.LoadType = vd.LoadType;
                rt.Add(vm);
            }
            return rt.ToArray();
        }

        private void AssignRecords(LoadsCAxRecord_VM[] Records)
        {
            // Sized from the input, so an empty array leaves the store empty; cnt keeps each row
            // at the same position as its entry.
            var rt = new ILoadsCAxRecord[Records.Length];
            int cnt = 0;
            foreach (var rd in Records)
            {
                var vm = new LoadsCAxRecord();
                vm.Description = rd.Description;
                vm.Axial = rd.Axial;
                vm.LoadType = rd.LoadType;
                rt[cnt] = vm;
                cnt++;
            }
            mData.Data = rt;
        }
        #endregion

        #region Constructor
        public LoadsCAx_VM(SpreadSheetData<ILoadsCAxRecord> Data)
        {
            mData = Data;
        }

        #endregion
        #region Public Properties

        public LoadsCAxRecord_VM[] Records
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
