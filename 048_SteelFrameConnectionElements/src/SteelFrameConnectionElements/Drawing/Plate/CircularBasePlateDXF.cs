using SteelFrameConnectionElements.Drawing.Dxf;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    /// <summary>
    /// Draws a circular base plate: the circle in the top view, a Diameter x Thickness rectangle
    /// in the side views, placed from the corner like the rectangular plate.
    /// </summary>
    public class CircularBasePlateDXF
    {
        private readonly IDxf mDxf;
        private readonly double FThickness;
        private readonly double FDiameter;

        public CircularBasePlateDXF(IDxf Dxf, double Thickness, double Diameter)
        {
            mDxf = Dxf;
            FThickness = Thickness;
            FDiameter = Diameter;
        }

        public void Draw(ViewType View)
        {
            mDxf.PushAttrib();
            mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
            mDxf.LineWidth(LineWidth.Normal);
            if (View == ViewType.Top)
            {
                mDxf.Begin(DxfDrawing.EElement.Circles);
                mDxf.Radius(FDiameter / 2);
                mDxf.Vertex(FDiameter / 2, FDiameter / 2);
                mDxf.End();
            }
            else
            {
                new TDxfRectangle(mDxf, FDiameter, FThickness, true).Draw();
            }
            mDxf.PopAttrib();
        }
    }
}
