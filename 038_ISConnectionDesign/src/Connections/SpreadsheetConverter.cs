using Bentley.Structural.Units;
using General.Core;
using MathExtensions.XYZ;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Converts the anchor coordinate table to and from the joint's point array; index i of the
    /// array is row i of the table (as the other design codes' converters do).
    /// </summary>
    internal static class SpreadsheetConverter
    {
        public static xyz[] AssignFrom(this heBPAnchorGeometry AnchorCoordinates)
        {
            xyz[] result = new xyz[AnchorCoordinates.Count];
            for (int I = 0; I < AnchorCoordinates.Count; I++)
                result[I] = new xyz(AnchorCoordinates.XCoord[I].ToDouble(), AnchorCoordinates.YCoord[I].ToDouble());
            return result;
        }

        public static void AssignTo(this heBPAnchorGeometry Spreadsheet, xyz[] AnchorCoordinates)
        {
            Spreadsheet.Clear();
            for (int I = 0; I < AnchorCoordinates.Length; I++)
            {
                int line = Spreadsheet.Append();
                Spreadsheet.XCoord[line] = Quantity.FromL(AnchorCoordinates[I].x, GlobalUnitSystem.Length.Unit);
                Spreadsheet.YCoord[line] = Quantity.FromL(AnchorCoordinates[I].y, GlobalUnitSystem.Length.Unit);
            }
        }
    }
}
