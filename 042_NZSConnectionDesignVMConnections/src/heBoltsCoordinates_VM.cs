/*
 * Connects a spreadsheet store of IheBoltsCoordinatesRecord entries to heBoltsCoordinatesRecord_VM
 * rows of X and Y coordinates for a grid. The getter copies every stored coordinate pair into new
 * rows on each call. The setter creates new heBoltsCoordinatesRecord objects from the given rows
 * and swaps them into the store in a single assignment, so a fetched array changes nothing until
 * it is assigned back.
 */
using General.Core;
using General.DesktopControls;
using NZSConnectionDesign.Connections;
using System.Collections.Generic;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public class heBoltsCoordinates_VM
    {
        #region Private Members

        private readonly SpreadSheetData<IheBoltsCoordinatesRecord> mData;

        private heBoltsCoordinatesRecord_VM[] CreateRecords()
        {
            List<heBoltsCoordinatesRecord_VM> rt = new List<heBoltsCoordinatesRecord_VM>();
            foreach (IheBoltsCoordinatesRecord vd in mData)
            {
                heBoltsCoordinatesRecord_VM vm = new heBoltsCoordinatesRecord_VM();
                vm.XCoord = vd.XCoord;
                vm.YCoord = vd.YCoord;
                rt.Add(vm);
            }
            return rt.ToArray();
        }

        private void AssignRecords(heBoltsCoordinatesRecord_VM[] Records)
        {
            // The length comes from the input, so an empty array empties the store; cnt keeps the
            // bolts in the same order as the rows.
            var rt = new IheBoltsCoordinatesRecord[Records.Length];
            int cnt = 0;
            foreach (var rd in Records)
            {
                var vm = new heBoltsCoordinatesRecord();
                vm.XCoord = rd.XCoord;
                vm.YCoord = rd.YCoord;
                rt[cnt] = vm;
                cnt++;
            }
            mData.Data = rt;
        }
        #endregion

        #region Constructor
        public heBoltsCoordinates_VM(SpreadSheetData<IheBoltsCoordinatesRecord> Data)
        {
            mData = Data;
        }

        #endregion
        #region Public Properties

        public heBoltsCoordinatesRecord_VM[] Records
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
