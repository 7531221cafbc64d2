/*
 * Holds a plate's length, width and thickness as fixed values set once by the constructor; nothing
 * is checked, so zero or negative dimensions pass through unchanged.
 */
namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RRectangularBasicFixedGeometryInfo
    {
        // Immutable geometry payload (single source of truth)
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;

        public RRectangularBasicFixedGeometryInfo(double Length, double Width, double Thickness)
        {
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
        }

        public double Length => FLength;
        public double Width => FWidth;
        public double Thickness => FThickness;
    }
}
