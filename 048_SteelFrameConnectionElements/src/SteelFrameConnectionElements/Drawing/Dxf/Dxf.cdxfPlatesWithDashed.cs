/*
 * Draws plates with dashed portions by passing the sizes to TDxfRectangle.DrawWithDashed. The
 * three-argument overload includes the left side.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX)
        {
            cdxfGeneralPlateWithDashed(XSide, YSide, DashedInX, true);
        }

        public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double DashedInX, bool includeLeftSide)
        {
            var myRectangle = new TDxfRectangle(this, XSide, YSide);
            myRectangle.DrawWithDashed(DashedInX, includeLeftSide, true);
        }

        public void cdxfGeneralPlateWithDashed(double XSide, double YSide, double StartDashed, double EndDashed)
        {
            // This overload gives the dashed span as start and end positions instead of a single X
            // distance.
            var myRectangle = new TDxfRectangle(this, XSide, YSide);
            myRectangle.DrawWithDashed(StartDashed, EndDashed);
        }
    }
}
