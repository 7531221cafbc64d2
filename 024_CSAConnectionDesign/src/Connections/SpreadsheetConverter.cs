/*
 * Converts between the anchor and bolt coordinate tables and plain point arrays, in both
 * directions, as extension methods. Reading takes each row's XCoord and YCoord as doubles. Writing
 * clears the table and appends one row per point, storing each coordinate as a length quantity in
 * the global length unit.
 */
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;
using Bentley.GeometryNET;
using General.Core;
using ConnectionDesignFramework.Registry;

namespace CSAConnectionDesign.Connections
{
    internal static class SpreadsheetConverter
    {
        /// <summary>
        /// The result has one entry per table row, so an empty table gives an empty array. Each xyz
        /// is built from the X and Y values only.
        /// </summary>
        public static MathExtensions.XYZ.xyz[] AssignFrom
           (this heBPAnchorGeometry AnchorCoordinates)
        {
            var CoordinatesOfAnchorBolts = new MathExtensions.XYZ.xyz[AnchorCoordinates.Count];
            for (int i = 0; i < AnchorCoordinates.Count; i++)
            {
                var x = AnchorCoordinates.XCoord[i].ToDouble();
                var y = AnchorCoordinates.YCoord[i].ToDouble();
                var linc = new MathExtensions.XYZ.xyz(x, y);
                CoordinatesOfAnchorBolts[i] = linc;
            }
            return CoordinatesOfAnchorBolts;
        }
        public static void AssignTo(this heBPAnchorGeometry Spreadsheet, MathExtensions.XYZ.xyz[] AnchorCoordinates)
        {
          
            // Clearing first makes the table mirror the array exactly, so an empty array leaves
            // the table empty.
            Spreadsheet.Clear();

            for (int i = 0; i < AnchorCoordinates.Length; i++)
            {
                var line = Spreadsheet.Append();
                Spreadsheet.XCoord[line] = Quantity.FromL(AnchorCoordinates[i].x, GlobalUnitSystem.Length.Unit);
                Spreadsheet.YCoord[line] = Quantity.FromL(AnchorCoordinates[i].y, GlobalUnitSystem.Length.Unit);
            }
        }

        public static System.Collections.Generic.IReadOnlyList<DPoint2d>
            AssignFrom(this heBoltsCoordinates spreadsheet)
        {
            // Reads row by row in the same way as for anchors, but into DPoint2d values, returned
            // as a read-only list.
            var coordinates = new DPoint2d[spreadsheet.Count];
            for (int i = 0; i < spreadsheet.Count; i++)
            {
                var x = spreadsheet.XCoord[i].ToDouble();
                var y = spreadsheet.YCoord[i].ToDouble();
                var pt = new DPoint2d(x, y);
                coordinates[i] = pt;
            }
            return coordinates;
        }
        public static void AssignTo(this heBoltsCoordinates spreadsheet,
            System.Collections.Generic.IReadOnlyList<DPoint2d> boltCoordinates)
        {
            // Existing rows are discarded before appending, so the row count ends equal to
            // boltCoordinates.Count.
            spreadsheet.Clear();

            for (int i = 0; i < boltCoordinates.Count; i++)
            {
                var line = spreadsheet.Append();
                spreadsheet.XCoord[line] = Quantity.FromL(boltCoordinates[i].X, GlobalUnitSystem.Length.Unit);
                spreadsheet.YCoord[line] = Quantity.FromL(boltCoordinates[i].Y, GlobalUnitSystem.Length.Unit);
            }
        }
    }
}
