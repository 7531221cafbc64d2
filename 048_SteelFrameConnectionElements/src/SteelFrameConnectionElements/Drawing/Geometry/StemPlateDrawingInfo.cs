/*
 * Carries a stem plate's length, width, thickness, horizontal and vertical edge distances and
 * branch setback exactly as passed in. Nothing is derived, so callers supply the final length and
 * width.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct StemPlateDrawingInfo
    {

       


        public StemPlateDrawingInfo(
            double length,
            double width,
            double thickness,
            double leh,
            double lev,
            double branchSetback
            )
        {

            Length = length;
            Width = width;
            Thickness = thickness;
            Leh = leh;
            Lev = lev;
            BranchSetback = branchSetback;


        }

        public double Length { get; private set; }
        public double Width { get; private set; }
        public double Thickness { get; private set; }
        public double Leh { get; private set; }
        public double Lev { get; private set; }
        public double BranchSetback { get; private set; }
    }
}
