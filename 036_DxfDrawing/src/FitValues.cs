/*
 * Scale and x/y offsets that DrawingMeasuring computes to place a drawing on the canvas; the
 * constructor sets them once.
 */
namespace DxfDrawing
{
    public struct FitValues
    {
        public FitValues(double scale, double xOffset, double yOffset) : this()
        {
            Scale = scale;
            XOffset = xOffset;
            YOffset = yOffset;
        }

        public double Scale { get; private set; }
        public double XOffset { get; private set; }
        public double YOffset { get; private set; }
    }
}
