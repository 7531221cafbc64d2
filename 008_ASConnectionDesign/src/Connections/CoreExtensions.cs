using Bentley.Structural.Units;
using DxfDrawing;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Text forms of the connections' quantities for the drawings' edition labels.
    /// </summary>
    internal static class CoreExtensions
    {
        public static string ToSmartString(this Quantity value)
        {
            return value.ToSmartStringDXF();
        }
    }
}
