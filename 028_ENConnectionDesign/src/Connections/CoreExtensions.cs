using Bentley.Structural.Units;
using DxfDrawing;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Provides a bunch of convenient extension methods for primitive data types.
    /// </summary>
    internal static class CoreExtensions
    {
        /// <summary>
        /// Returns smart string representation of the value.
        /// </summary>
        /// <param name="value">Quantity value.</param>
        /// <returns>Smart string representation of the value.</returns>
        public static string ToSmartString(this Quantity value)
        {
            // Formatting is left to the DXF string helper, so report text and drawing text show a
            // quantity the same way.
            return value.ToSmartStringDXF();
        }
    }
}
