/*
 * Copies coordinates between the two coordinate tables and plain point arrays used for geometry
 * work. AssignFrom reads each row's X and Y quantities as doubles. AssignTo rebuilds a table from
 * points, writing each number back as a length in the global unit system. Anchors map to xyz
 * points and bolts to DPoint2d.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions.XYZ;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Converts the anchor and bolt coordinate tables to and from point arrays; index i of an array
    /// is row i of the table.
    /// </summary>
    internal static class SpreadsheetConverter
    {
        public static xyz[] AssignFrom(this heBPAnchorGeometry AnchorCoordinates)
        {
            // The array has one slot per row, so an empty table gives an empty array; only x and y
            // come from the table, which has no Z column.
            var coordinates = new xyz[AnchorCoordinates.Count];
            for (int i = 0; i < AnchorCoordinates.Count; i++)
            {
                coordinates[i] = new xyz(AnchorCoordinates.XCoord[i].ToDouble(), AnchorCoordinates.YCoord[i].ToDouble());
            }
            return coordinates;
        }

        public static void AssignTo(this heBPAnchorGeometry Spreadsheet, xyz[] AnchorCoordinates)
        {
            // Clearing first means the table ends with exactly one row per point, in array order;
            // an empty array leaves it empty.
            Spreadsheet.Clear();
            for (int i = 0; i < AnchorCoordinates.Length; i++)
            {
                int line = Spreadsheet.Append();
                // The raw number is taken to be in GlobalUnitSystem.Length.Unit, so a point (3, 4)
                // becomes X = 3 and Y = 4 in that unit.
                Spreadsheet.XCoord[line] = Quantity.FromL(AnchorCoordinates[i].x, GlobalUnitSystem.Length.Unit);
                Spreadsheet.YCoord[line] = Quantity.FromL(AnchorCoordinates[i].y, GlobalUnitSystem.Length.Unit);
            }
        }

        public static IReadOnlyList<DPoint2d> AssignFrom(this heBoltsCoordinates Spreadsheet)
        {
            var coordinates = new DPoint2d[Spreadsheet.Count];
            for (int i = 0; i < Spreadsheet.Count; i++)
            {
                // Same row-to-index mapping as the anchor version, with X and Y read into a
                // DPoint2d.
                coordinates[i] = new DPoint2d(Spreadsheet.XCoord[i].ToDouble(), Spreadsheet.YCoord[i].ToDouble());
            }
            return coordinates;
        }

        public static void AssignTo(this heBoltsCoordinates Spreadsheet, IReadOnlyList<DPoint2d> BoltCoordinates)
        {
            Spreadsheet.Clear();
            for (int i = 0; i < BoltCoordinates.Count; i++)
            {
                int line = Spreadsheet.Append();
                Spreadsheet.XCoord[line] = Quantity.FromL(BoltCoordinates[i].X, GlobalUnitSystem.Length.Unit);
                Spreadsheet.YCoord[line] = Quantity.FromL(BoltCoordinates[i].Y, GlobalUnitSystem.Length.Unit);
            }
        }
    }
}
