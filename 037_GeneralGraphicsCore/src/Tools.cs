using Bentley.GeometryNET;
using General.Core.Drawing;

namespace General.GraphicsCore
{
    internal static class Tools
    {
        public static void Swap<T>(ref T a, ref T b)
        {
            T c = a;
            a = b;
            b = c;
        }

        /// <summary>
        /// Where a text block lies from its anchor, screen Y pointing down: X is -1 when the text
        /// starts at the anchor (Left), 0 centred on it and 1 when it ends there (Right); Y is 1
        /// when the block hangs below the anchor (Top), 0 centred and -1 when it sits above it
        /// (Bottom).
        /// </summary>
        public static DVector2d GetAligmentSigns(HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment)
        {
            double x = hAlignment == HorizontalTextAlignment.Left ? -1.0 : hAlignment == HorizontalTextAlignment.Right ? 1.0 : 0.0;
            double y = vAlignment == VerticalTextAlignment.Top ? 1.0 : vAlignment == VerticalTextAlignment.Bottom ? -1.0 : 0.0;
            return new DVector2d(x, y);
        }
    }
}
