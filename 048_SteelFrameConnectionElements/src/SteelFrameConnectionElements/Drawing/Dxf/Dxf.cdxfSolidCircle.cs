/*
 * Draws a solid circle of a given radius at the origin, in a given colour or in white, with the
 * colour scoped by an attribute push.
 */
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfSolidCircle(double Radius, RGBAColor Color)
        {
            this.PushAttrib();
            this.Color(Color);
            this.Begin(EElement.Solid);
            mDrawingDxf.Radius(Radius);
            this.Vertex(0, 0);
            this.End();
            this.PopAttrib();
        }

        public void cdxfSolidCircle(double Radius)
        {
            cdxfSolidCircle(Radius, RGBAColor.White);
        }
    }
}
