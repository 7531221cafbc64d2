using Bentley.GeometryNET;
using Bentley.Structural.Units;
using General.Core;
using System;
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Provides extension methods to covert spreadsheet data to CAD data and vice versa.
    /// </summary>
    internal static class SpreadsheetConverter
    {
        /// <summary>
        /// Returns the list of base anchor points in support coordinate system.
        /// </summary>
        /// <param name="AnchorCoordinates">Spreadsheet with anchor coordinates in input units.</param>
        /// <returns>List of base anchor points.</returns>
        public static xyz[] AssignFrom(this heBPAnchorGeometry AnchorCoordinates)
        {
            // The array length comes from the spreadsheet row count, so an empty sheet gives an
            // empty array rather than null.
            xyz[] result = new xyz[AnchorCoordinates.Count];
            for (int I = 0; I < AnchorCoordinates.Count; I++)
            {
                result[I] = new xyz(
                    AnchorCoordinates.XCoord[I].ToDouble(),
                    AnchorCoordinates.YCoord[I].ToDouble());
            }
            return result;
        }

        /// <summary>
        /// Converts list of anchor coordinates to spreadsheet.
        /// </summary>
        /// <param name="Spreadsheet">Spreadsheet with anchor coordinates.</param>
        /// <param name="AnchorCoordinates">Coordinates in support coordinate system.</param>
        public static void AssignTo(this heBPAnchorGeometry Spreadsheet, xyz[] AnchorCoordinates)
        {
            // The sheet is cleared before appending, so every call replaces the old rows instead
            // of adding to them.
            Spreadsheet.Clear();
            for (int I = 0; I < AnchorCoordinates.Length; I++)
            {
                int Index = Spreadsheet.Append();
                Spreadsheet.XCoord[Index] = Quantity.FromL(
                    AnchorCoordinates[I].x,
                    GlobalUnitSystem.Length.Unit);
                // The z value of each point is not stored, so only x and y come back from
                // AssignFrom.
                Spreadsheet.YCoord[Index] = Quantity.FromL(
                    AnchorCoordinates[I].y,
                    GlobalUnitSystem.Length.Unit);
            }
        }

        /// <summary>
        /// Returns a list of bolt coordinates in support coordinate system.
        /// </summary>
        /// <param name="spreadsheet">Spreadsheet with bolt coordinates.</param>
        /// <returns>List of bolt coordinates.</returns>
        public static IReadOnlyList<DPoint2d> AssignFrom(this heBoltsCoordinates spreadsheet)
        {
            // The result is sized to the row count, so an empty sheet gives an empty list.
            DPoint2d[] result = new DPoint2d[spreadsheet.Count];
            for (int I = 0; I < spreadsheet.Count; I++)
            {
                result[I] = new DPoint2d(
                    spreadsheet.XCoord[I].ToDouble(),
                    spreadsheet.YCoord[I].ToDouble());
            }
            return result;
        }

        /// <summary>
        /// Sets bolt coordinates from the list of support coordinates.
        /// </summary>
        /// <param name="spreadsheet">Spreadsheet with bolt coordinates.</param>
        /// <param name="boltCoordinates">Bolt coordinates.</param>
        public static void AssignTo(this heBoltsCoordinates spreadsheet, IReadOnlyList<DPoint2d> boltCoordinates)
        {
            // Clearing first makes the sheet hold exactly the given coordinates, in the same
            // order.
            spreadsheet.Clear();
            for (int I = 0; I < boltCoordinates.Count; I++)
            {
                int Index = spreadsheet.Append();
                // Stored in the global length unit so that AssignFrom on the same sheet gives back
                // the same X and Y values.
                spreadsheet.XCoord[Index] = Quantity.FromL(
                    boltCoordinates[I].X, GlobalUnitSystem.Length.Unit);
                spreadsheet.YCoord[Index] = Quantity.FromL(
                    boltCoordinates[I].Y, GlobalUnitSystem.Length.Unit);
            }
        }
    }
}
