/*
 * A value struct for a seating tee: the plate's width, length and thickness, plus the vertical
 * plate's depth and thickness.
 */
namespace SteelFrameConnectionElements
{
    public struct SeatingTeeData
    {
        public double PlateWidth { get; set; }

        public double VerticalPlateDepth { get; set; }

        public double PlateLength { get; set; }

        public double PlateThickness { get; set; }

        public double VerticalPlateThickness { get; set; }
    }
}
