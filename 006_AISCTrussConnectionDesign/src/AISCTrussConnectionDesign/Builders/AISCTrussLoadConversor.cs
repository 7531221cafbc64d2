/*
 * Turns tabular chord-and-branch loads into AISC truss design loads. CreateLoadCursor registers
 * each row index with its description. ConvertTrussLoads then walks the cursor and copies each
 * row's forces, moments and load type into the design-loads object at the same cursor position.
 */
using AISCTrussConnectionDesign.AISC360.DesignCode;
using AISCTrussConnectionDesign.Builders;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCTrussConnectionDesign.Connections;
using AISCTrussConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace AISCTrussConnectionDesign.Builders
{
    internal static class AISCTrussLoadConversor
    {
        private delegate double DoubleDelegate(int loadIndex);

        public delegate DesignLoadType LoadTypeDelegate(int loadIndex);

        public delegate string StringDelegate(int loadIndex);

        /// <summary>
        /// Row indices run from 0 to loadsCount − 1, and the description delegate is called once
        /// per row. A count of zero gives an empty cursor.
        /// </summary>
        public static LoadsCursor CreateLoadCursor(int loadsCount, StringDelegate loadDescription)
        {
            var loadsCursor = new LoadsCursor();
            for (var r = 0; r < loadsCount; r++)
            {
                loadsCursor.Add(r, loadDescription(r));
            }
            return loadsCursor;
        }

        /// <summary>
        /// For each cursor position r, the row is found through loadsCursor.ID(r): the sheet
        /// columns are read at that ID, while the result is stored at position r. With an empty
        /// cursor no load is assigned and an empty design-loads object is returned.
        /// </summary>
        public static TrussDesignLoadsAISC ConvertTrussLoads(LoadsCursor loadsCursor,
            LoadsChordBranches sheetLoads)
        {
            var designLoads = new TrussDesignLoadsAISC(loadsCursor);
            for (var r = 0; r < loadsCursor.Count; r++)
            {
                var ID = loadsCursor.ID(r);
                // Arguments are positional: right chord axial, moment and shear; then the same for
                // the left chord; then branches 1 to 6 as axial, in-plane and out-of-plane moment;
                // then vertical and horizontal point load. Reordering a column here silently swaps
                // loads. Each Quantity is reduced to a double, and the integer load type is cast
                // straight to DesignLoadType.
                designLoads.Assign(
                    r,
                    sheetLoads.Description[ID],
                    sheetLoads.RightChordAxial[ID].ToDouble(),
                    sheetLoads.RightChordMoment[ID].ToDouble(),
                    sheetLoads.RightChordShear[ID].ToDouble(),
                    sheetLoads.LeftChordAxial[ID].ToDouble(),
                    sheetLoads.LeftChordMoment[ID].ToDouble(),
                    sheetLoads.LeftChordShear[ID].ToDouble(),
                    sheetLoads.Branch1Axial[ID].ToDouble(),
                    sheetLoads.Branch1InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch1OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch2Axial[ID].ToDouble(),
                    sheetLoads.Branch2InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch2OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch3Axial[ID].ToDouble(),
                    sheetLoads.Branch3InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch3OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch4Axial[ID].ToDouble(),
                    sheetLoads.Branch4InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch4OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch5Axial[ID].ToDouble(),
                    sheetLoads.Branch5InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch5OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch6Axial[ID].ToDouble(),
                    sheetLoads.Branch6InPlaneMoment[ID].ToDouble(),
                    sheetLoads.Branch6OutOfPlaneMoment[ID].ToDouble(),
                    sheetLoads.PointLoadVert[ID].ToDouble(),
                    sheetLoads.PointLoadHorz[ID].ToDouble(),
                    (DesignLoadType) sheetLoads.LoadType[ID]);
            }
            return designLoads;
        }
    }
}
