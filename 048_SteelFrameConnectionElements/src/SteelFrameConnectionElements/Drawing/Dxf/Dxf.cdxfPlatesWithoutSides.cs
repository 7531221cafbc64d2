/*
 * Draws plates with a side or a corner left out: a rectangle with a clipped corner, through
 * TDxfRectangle, and a rectangle open on its left side.
 */
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfGeneralPlateWithCornerTop(double XSide, double YSide, double CornerClipLength, double CornerClipWidth, CornerClipType CornerPosition)
        {
            var myRectangle = new TDxfRectangle(this, XSide, YSide);
            myRectangle.DrawWithCornerTop(CornerClipLength, CornerClipWidth, CornerPosition);
        }

        public void cdxfGeneralPlateWithoutLeftSide(double XSide, double YSide)
        {
            // Draws an open strip, centred on the origin, through the top-left, top-right,
            // bottom-right and bottom-left corners. For example, 100 by 50 gives (-50, 25), (50,
            // 25), (50, -25), (-50, -25).
            this.Begin(EElement.LineStrip);
            this.Vertex(-cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide), cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
            this.Vertex(cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide), cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
            this.Vertex(cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide), -cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
            this.Vertex(-cdxfGeneralPlateWithoutLeftSide_XMiddle(XSide), -cdxfGeneralPlateWithoutLeftSide_YMiddle(YSide));
            this.End();
        }

        private double cdxfGeneralPlateWithoutLeftSide_XMiddle(double XSide)
        {
            return XSide / 2;
        }

        private double cdxfGeneralPlateWithoutLeftSide_YMiddle(double YSide)
        {
            return YSide / 2;
        }
    }
}
