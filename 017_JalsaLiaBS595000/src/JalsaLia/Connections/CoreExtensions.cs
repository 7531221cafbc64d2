/*
 * Gives Quantity values a ToSmartString extension that hands all formatting to the DXF drawing
 * helper.
 */
using Bentley.Structural.Units;
using DxfDrawing;

namespace JalsaLia.Connections
{
    internal static class CoreExtensions
    {
        public static string ToSmartString(this Quantity value)
        {
            return DxfDrawing.CoreExtensions.ToSmartStringDXF(value);
        }
    }
}
