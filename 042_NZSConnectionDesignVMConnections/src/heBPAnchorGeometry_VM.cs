/*
 * Connects a spreadsheet store of IheBPAnchorGeometryRecord entries to heBPAnchorGeometryRecord_VM
 * rows holding X and Y coordinates. Each read of Records copies every stored entry into new rows.
 * Each write builds new heBPAnchorGeometryRecord objects from the rows and replaces the store's
 * data at once, so edits to a fetched array reach the store only when that array is assigned back.
 */
using General.Core;
using General.DesktopControls;
using NZSConnectionDesign.Connections;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public class heBPAnchorGeometry_VM
    {
        #region Private Members

        private readonly SpreadSheetData<IheBPAnchorGeometryRecord> mData;

        private heBPAnchorGeometryRecord_VM[] CreateRecords()
        {
            List<heBPAnchorGeometryRecord_VM> rt = new List<heBPAnchorGeometryRecord_VM>();
            foreach (IheBPAnchorGeometryRecord vd in mData)
            {
                heBPAnchorGeometryRecord_VM vm = new heBPAnchorGeometryRecord_VM();
                vm.XCoord = vd.XCoord;
                vm.YCoord = vd.YCoord;
                rt.Add(vm);
            }
            return rt.ToArray();
        }

        private void AssignRecords(heBPAnchorGeometryRecord_VM[] Records)
        {
            // Sized from the input; an empty array clears the store, and cnt keeps row k as entry
            // k.
            var rt = new IheBPAnchorGeometryRecord[Records.Length];
            int cnt = 0;
            foreach (var rd in Records)
            {
                var vm = new heBPAnchorGeometryRecord();
                vm.XCoord = rd.XCoord;
                vm.YCoord = rd.YCoord;
                rt[cnt] = vm;
                cnt++;
            }
            mData.Data = rt;
        }
        #endregion

        #region Constructor
        public heBPAnchorGeometry_VM(SpreadSheetData<IheBPAnchorGeometryRecord> Data)
        {
            mData = Data;
        }

        #endregion
        #region Public Properties

        public heBPAnchorGeometryRecord_VM[] Records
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
