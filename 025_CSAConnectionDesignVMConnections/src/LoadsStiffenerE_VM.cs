/*
 * Converts a SpreadSheetData of ILoadsStiffenerERecord into an array of LoadsStiffenerERecord_VM
 * rows, and converts such an array back. Reading Records copies every stored record into a new row
 * object on each call. Writing Records builds new LoadsStiffenerERecord objects and replaces the
 * data's Data array in one assignment. Edits made to rows returned by the getter reach the stored
 * data only when the array is assigned back to Records.
 */
using System.ComponentModel;
using General.Core;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsStiffenerE_VM
    {
        /// <summary>
        /// Both conversion directions work on this one data set. It is readonly, so only its
        /// contents change, through Data.
        /// </summary>
        private readonly SpreadSheetData<ILoadsStiffenerERecord> mData;
        
        /// <summary>
        /// Walks the records in enumeration order and copies all nine fields into each new row. An
        /// empty data set gives an empty array, not null.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var list = new System.Collections.Generic.List<LoadsStiffenerERecord_VM>();
            foreach(var rec in mData)
            {
                var newrec                    = new LoadsStiffenerERecord_VM();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.V2                     = rec.V2;
                newrec.M33                    = rec.M33;
                newrec.LeftBeamAxial          = rec.LeftBeamAxial;
                newrec.LeftBeamM3             = rec.LeftBeamM3;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColV2                  = rec.ColV2;
                newrec.LoadType               = rec.LoadType;
                list.Add(newrec);
            }
            return list.ToArray();
        }

        /// <summary>
        /// The output array is sized from Records and filled in input order. A null array or a null
        /// element throws a NullReferenceException before Data is replaced.
        /// </summary>
        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            var newrecords = new ILoadsStiffenerERecord[Records.Length];
            var index = 0;
            foreach(var rec in Records)
            {
                var newrec                    = new LoadsStiffenerERecord();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.V2                     = rec.V2;
                newrec.M33                    = rec.M33;
                newrec.LeftBeamAxial          = rec.LeftBeamAxial;
                newrec.LeftBeamM3             = rec.LeftBeamM3;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColV2                  = rec.ColV2;
                newrec.LoadType               = rec.LoadType;
                newrecords[index]             = newrec;
                index++;
            }
            mData.Data = newrecords;
        }

        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }

        public LoadsStiffenerERecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
