using Bentley.Structural.Units;
using DxfDrawing;

namespace NZSConnectionDesign.Connections {
    internal static class CoreExtensions {
        /// <summary>
        /// This is a shortcut so callers in this namespace can format a quantity without
        /// referencing the DXF formatting directly.
        /// </summary>
        public static string ToSmartString(this Quantity value) {
            return value.ToSmartStringDXF();
        }
    }
}
