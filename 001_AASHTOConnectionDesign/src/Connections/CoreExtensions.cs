using DxfDrawing;
using Quantity = Bentley.Structural.Units.Quantity;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Provides extension methods for <see cref="Bentley.Structural.Units"/> classes.
    /// </summary>
    internal static class CoreExtensions
    {
        /// <summary>
        /// Formats a quantity as text by handing it to the DXF formatting extension, so report text
        /// and drawing text come out in the same form.
        /// </summary>
        public static string ToSmartString(this Quantity value)
        {
            return value.ToSmartStringDXF();
        }
    }
}
