/*
 * Converts between a spreadsheet data source of CM3M2Ax load records and an array of row objects,
 * copying Description, Axial, M22 and M33 in both directions. Reading Records builds rows from the
 * source. Assigning Records builds new data records and replaces the source's Data array as a
 * whole.
 */
using General.Core;
using System.Collections.Generic;
using System.Linq;

namespace JalsaLiaVM.Connections
{
    public class LoadsCM3M2Ax_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsCM3M2AxRecord> mData;

        /// <summary>
        /// Each read of Records makes new rows in the source's enumeration order. Setting a
        /// property on a returned row therefore changes nothing stored until the array is assigned
        /// back through Records.
        /// </summary>
        private LoadsCM3M2AxRecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsCM3M2AxRecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsCM3M2AxRecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.M22 = item.M22;
                resultItem.M33 = item.M33;
                operationResult.Add(resultItem);
            }
            return operationResult.ToArray();
        }

        private void AssignRecords(LoadsCM3M2AxRecord_VM[] Records)
        {
            // A null array throws at Records.Length, and an empty array leaves the source with no
            // records.
            var operationResult = new JalsaLia.Connections.ILoadsCM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsCM3M2AxRecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.M22 = item.M22;
                dataItem.M33 = item.M33;
                operationResult[i++] = dataItem;
            }
            mData.Data = operationResult;
        }

        public LoadsCM3M2Ax_VM(SpreadSheetData<JalsaLia.Connections.ILoadsCM3M2AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsCM3M2AxRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }

            set
            {
                AssignRecords(value);
            }
        }


    }
}
