/*
 * Extension methods move coordinate pairs between two table types and point lists. AssignFrom
 * reads each row's X and Y as doubles into a new array whose length is the table's row count.
 * AssignTo clears the table and appends one row per point, storing each coordinate as a length in
 * the unit GlobalUnitSystem holds at call time. Either direction keeps row order and count.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using heBoltsCoordinates = CSAConnectionDesign.Connections.heBoltsCoordinates;
using heBPAnchorGeometry = CSAConnectionDesign.Connections.heBPAnchorGeometry;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Converts between the anchor and bolt coordinate tables and the joints' point lists, row i
    /// being point i; table values are lengths in the global unit system.
    /// </summary>
    internal static class SpreadsheetConverter
    {
        /// <summary>
        /// An empty table gives an empty array. Only X and Y are read, through the two-argument xyz
        /// constructor.
        /// </summary>
        public static MathExtensions.XYZ.xyz[] AssignFrom(this heBPAnchorGeometry table)
        {
            var points = new MathExtensions.XYZ.xyz[table.Count];
            for (int i = 0; i < table.Count; i++)
                points[i] = new MathExtensions.XYZ.xyz(table.XCoord[i].ToDouble(), table.YCoord[i].ToDouble());
            return points;
        }

        public static void AssignTo(this heBPAnchorGeometry table, MathExtensions.XYZ.xyz[] points)
        {
            // Clearing first leaves the table holding exactly the given points, so an empty array
            // empties it.
            table.Clear();
            foreach (var point in points)
            {
                // Append returns the new row's index, and both columns of that row are then
                // written.
                int row = table.Append();
                table.XCoord[row] = Quantity.FromL(point.x, GlobalUnitSystem.Length.Unit);
                table.YCoord[row] = Quantity.FromL(point.y, GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Same conversion as the anchor version, returned as an array typed as IReadOnlyList.
        /// </summary>
        public static IReadOnlyList<DPoint2d> AssignFrom(this heBoltsCoordinates table)
        {
            var points = new DPoint2d[table.Count];
            for (int i = 0; i < table.Count; i++)
                points[i] = new DPoint2d(table.XCoord[i].ToDouble(), table.YCoord[i].ToDouble());
            return points;
        }

        public static void AssignTo(this heBoltsCoordinates table, IReadOnlyList<DPoint2d> points)
        {
            // Same clear-then-append rebuild as the anchor version, reading DPoint2d X and Y.
            table.Clear();
            foreach (var point in points)
            {
                int row = table.Append();
                table.XCoord[row] = Quantity.FromL(point.X, GlobalUnitSystem.Length.Unit);
                table.YCoord[row] = Quantity.FromL(point.Y, GlobalUnitSystem.Length.Unit);
            }
        }
    }
}
