/*
 * Moves load rows between a SpreadSheetData of ILoadsChordBranchesRecord items and the
 * table-facing LoadsChordBranchesRecord_VM rows. Reading Records enumerates the wrapped data and
 * copies each item's twenty-eight values into a new row object. Writing Records copies each row
 * into a new LoadsChordBranchesRecord and replaces the wrapped Data array in one assignment. Rows
 * returned by the getter are separate objects, so edits to them reach the data only when an array
 * is assigned back to Records.
 */
using System.Collections.Generic;
using ASConnectionDesign.Connections;
using General.Core;

namespace ASConnectionDesignVM.Connections
{
    public class LoadsChordBranches_VM
    {
        /// <summary>
        /// Set once by the constructor. Readonly fixes only which object is held, since
        /// AssignRecords still replaces its Data.
        /// </summary>
        private readonly SpreadSheetData<ILoadsChordBranchesRecord> mData;
        /// <summary>
        /// Returns one row per enumerated item, in enumeration order, so empty data yields an empty
        /// array. Each Quantity is assigned exactly as the item returns it.
        /// </summary>
        private LoadsChordBranchesRecord_VM[] CreateRecords()
        {
            List<LoadsChordBranchesRecord_VM> lRes = new List<LoadsChordBranchesRecord_VM>();
            foreach (var xx in mData)
            {
                LoadsChordBranchesRecord_VM res = new LoadsChordBranchesRecord_VM();
                // Every property of the row type is copied here and again in AssignRecords. A new
                // column needs a line in both methods.
                res.Description = xx.Description;
                res.RightChordAxial = xx.RightChordAxial;
                res.RightChordMoment = xx.RightChordMoment;
                res.RightChordShear = xx.RightChordShear;
                res.LeftChordAxial = xx.LeftChordAxial;
                res.LeftChordMoment = xx.LeftChordMoment;
                res.LeftChordShear = xx.LeftChordShear;
                res.Branch1Axial = xx.Branch1Axial;
                res.Branch1InPlaneMoment = xx.Branch1InPlaneMoment;
                res.Branch1OutOfPlaneMoment = xx.Branch1OutOfPlaneMoment;
                res.Branch2Axial = xx.Branch2Axial;
                res.Branch2InPlaneMoment = xx.Branch2InPlaneMoment;
                res.Branch2OutOfPlaneMoment = xx.Branch2OutOfPlaneMoment;
                res.Branch3Axial = xx.Branch3Axial;
                res.Branch3InPlaneMoment = xx.Branch3InPlaneMoment;
                res.Branch3OutOfPlaneMoment = xx.Branch3OutOfPlaneMoment;
                res.Branch4Axial = xx.Branch4Axial;
                res.Branch4InPlaneMoment = xx.Branch4InPlaneMoment;
                res.Branch4OutOfPlaneMoment = xx.Branch4OutOfPlaneMoment;
                res.Branch5Axial = xx.Branch5Axial;
                res.Branch5InPlaneMoment = xx.Branch5InPlaneMoment;
                res.Branch5OutOfPlaneMoment = xx.Branch5OutOfPlaneMoment;
                res.Branch6Axial = xx.Branch6Axial;
                res.Branch6InPlaneMoment = xx.Branch6InPlaneMoment;
                res.Branch6OutOfPlaneMoment = xx.Branch6OutOfPlaneMoment;
                res.PointLoadVert = xx.PointLoadVert;
                res.PointLoadHorz = xx.PointLoadHorz;
                res.LoadType = xx.LoadType;
                lRes.Add(res);
            }
            return lRes.ToArray();
        }

        private void AssignRecords(LoadsChordBranchesRecord_VM[] Records)
        {
            // The array is sized from Records.Length and filled by index, so output order matches
            // input order. A null array throws NullReferenceException here, and a null element
            // throws at its first property read.
            ILoadsChordBranchesRecord[] temp = new ILoadsChordBranchesRecord[Records.Length];
            int i = 0;
            foreach (var xx in Records)
            {
                LoadsChordBranchesRecord res = new LoadsChordBranchesRecord();
                res.Description = xx.Description;
                res.RightChordAxial = xx.RightChordAxial;
                res.RightChordMoment = xx.RightChordMoment;
                res.RightChordShear = xx.RightChordShear;
                res.LeftChordAxial = xx.LeftChordAxial;
                res.LeftChordMoment = xx.LeftChordMoment;
                res.LeftChordShear = xx.LeftChordShear;
                res.Branch1Axial = xx.Branch1Axial;
                res.Branch1InPlaneMoment = xx.Branch1InPlaneMoment;
                res.Branch1OutOfPlaneMoment = xx.Branch1OutOfPlaneMoment;
                res.Branch2Axial = xx.Branch2Axial;
                res.Branch2InPlaneMoment = xx.Branch2InPlaneMoment;
                res.Branch2OutOfPlaneMoment = xx.Branch2OutOfPlaneMoment;
                res.Branch3Axial = xx.Branch3Axial;
                res.Branch3InPlaneMoment = xx.Branch3InPlaneMoment;
                res.Branch3OutOfPlaneMoment = xx.Branch3OutOfPlaneMoment;
                res.Branch4Axial = xx.Branch4Axial;
                res.Branch4InPlaneMoment = xx.Branch4InPlaneMoment;
                res.Branch4OutOfPlaneMoment = xx.Branch4OutOfPlaneMoment;
                res.Branch5Axial = xx.Branch5Axial;
                res.Branch5InPlaneMoment = xx.Branch5InPlaneMoment;
                res.Branch5OutOfPlaneMoment = xx.Branch5OutOfPlaneMoment;
                res.Branch6Axial = xx.Branch6Axial;
                res.Branch6InPlaneMoment = xx.Branch6InPlaneMoment;
                res.Branch6OutOfPlaneMoment = xx.Branch6OutOfPlaneMoment;
                res.PointLoadVert = xx.PointLoadVert;
                res.PointLoadHorz = xx.PointLoadHorz;
                res.LoadType = xx.LoadType;
                temp[i] = res;
                i++;
            }
            // A single assignment replaces the whole data set. If an exception occurs earlier in
            // the loop, mData is left unchanged.
            mData.Data = temp;
        }

        /// <summary>
        /// Stores the caller's object with no copy and no null check. Every read and write of
        /// Records goes through that same object.
        /// </summary>
        public LoadsChordBranches_VM(SpreadSheetData<ILoadsChordBranchesRecord> Data) { mData = Data; }

        public LoadsChordBranchesRecord_VM[] Records
        {
            // Each read builds a new array of new rows. For example, setting
            // Records[0].Description to "x" changes only that throwaway row.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
