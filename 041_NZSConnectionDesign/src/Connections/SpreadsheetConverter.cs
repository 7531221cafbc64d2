using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions.XYZ;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Converts the anchor and bolt coordinate tables to and from the point arrays the joints hold;
    /// row i of a table is point i.
    /// </summary>
    internal static class SpreadsheetConverter
    {
        /// <summary>
        /// The array length comes from Count, so an empty sheet gives an empty array.
        /// </summary>
        public static xyz[] AssignFrom(this heBPAnchorGeometry AnchorCoordinates)
        {
            var points = new xyz[AnchorCoordinates.Count];
            for (int i = 0; i < AnchorCoordinates.Count; i++)
                points[i] = new xyz(AnchorCoordinates.XCoord[i].ToDouble(), AnchorCoordinates.YCoord[i].ToDouble());
            return points;
        }

        public static void AssignTo(this heBPAnchorGeometry Spreadsheet, xyz[] AnchorCoordinates)
        {
            // Clearing first makes the sheet match the array exactly; an empty array leaves no
            // rows.
            Spreadsheet.Clear();
            for (int i = 0; i < AnchorCoordinates.Length; i++)
            {
                int line = Spreadsheet.Append();
                Spreadsheet.XCoord[line] = Quantity.FromL(AnchorCoordinates[i].x, GlobalUnitSystem.Length.Unit);
                Spreadsheet.YCoord[line] = Quantity.FromL(AnchorCoordinates[i].y, GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Returns a DPoint2d array through the read-only interface, in the same order as the rows.
        /// </summary>
        public static IReadOnlyList<DPoint2d> AssignFrom(this heBoltsCoordinates Spreadsheet)
        {
            var points = new DPoint2d[Spreadsheet.Count];
            for (int i = 0; i < Spreadsheet.Count; i++)
                points[i] = new DPoint2d(Spreadsheet.XCoord[i].ToDouble(), Spreadsheet.YCoord[i].ToDouble());
            return points;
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
