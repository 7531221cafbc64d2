/*
 * Formats a Quantity as text by passing it to the DXF drawing helper's ToSmartStringDXF.
 */
using Bentley.Structural.Units;

namespace ISConnectionDesign.Connections
{
    static class CoreExtensions
    {
        public static string ToSmartString(this Quantity value)
        {
            return DxfDrawing.CoreExtensions.ToSmartStringDXF(value);
        }
    }
}
