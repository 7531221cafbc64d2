/*
 * Turns a SpreadSheetData of ILoadsM3M2AxRecord items into an array of editable rows with
 * description, axial, M22, M33 and load type values, and back again. Reading Records copies each
 * data item into a new row object. Writing Records builds new data records from the rows and
 * replaces the whole data set at once. Edits to a fetched array therefore reach the data only when
 * that array is assigned back.
 */
using ISConnectionDesign.Connections;
using General.Core;
using System.Collections.Generic;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;

namespace ISConnectionDesignVM.Connections
{
    public class LoadsM3M2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsM3M2AxRecord> mData;

        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            var oRecords = new List<LoadsM3M2AxRecord_VM>();
            foreach(var oItem in mData)
            {
                var oRecord = new LoadsM3M2AxRecord_VM();
                oRecord.Description = oItem.Description;
                oRecord.Axial = oItem.Axial;
                oRecord.M22 = oItem.M22;
                oRecord.M33 = oItem.M33;
                oRecord.LoadType = oItem.LoadType;
                oRecords.Add(oRecord);
            }
            return oRecords.ToArray();
        }

        /// <summary>
        /// Sizes the output to the input, so row i becomes data item i. An empty array leaves the
        /// data empty, and a null array throws at Records.Length before anything changes.
        /// </summary>
        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            var oData = new ILoadsM3M2AxRecord[Records.Length];
            var i = 0;
            foreach (var oRecord in Records)
            {
                var oItem = new LoadsM3M2AxRecord();
                oItem.Description = oRecord.Description;
                oItem.Axial = oRecord.Axial;
                oItem.M22 = oRecord.M22;
                oItem.M33 = oRecord.M33;
                oItem.LoadType = oRecord.LoadType;
                oData[i] = oItem;
                i++;
            }

            mData.Data = oData;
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
