/*
 * Holds a plate's length and width as fixed values, while thickness lives in a TValueAlertDbl
 * wrapper, so reading or setting Thickness goes to that wrapper's Value instead of to this struct.
 */
namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RRectangularGeometryInfo
    {
        // Geometry payload (single source of truth)
        private readonly double FLength;
        private readonly double FWidth;
        private readonly TValueAlertDbl FThickness;

        public RRectangularGeometryInfo(double Length, double Width, TValueAlertDbl Thickness)
        {
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
        }

        public double Length => FLength;
        public double Width => FWidth;

        public double Thickness
        {
            get => FThickness.Value;
            set => FThickness.Value = value;
        }
    }
}
