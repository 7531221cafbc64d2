/*
 * Draws a right-triangle plate in three views: the front view is the triangle itself, and the
 * lateral and top views are rectangles of height or base by thickness.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Plate
{
    public class TRightTrianglePlateDXF
    {
        private readonly IDxf mDxf;
        private readonly double FBase;
        private readonly double FHeight;
        private readonly double FThickness;

        public TRightTrianglePlateDXF
            (
            IDxf Dxf,
            double Base,
            double Height,
            double Thickness
            )
        {
            mDxf = Dxf;
            FBase = Base;
            FHeight = Height;
            FThickness = Thickness;
        }

        public void FrontView()
        {
            mDxf.PushMatrix();
            // A closed loop through (0,0), (Base,0) and (0,Height) puts the right angle at the
            // origin.
            mDxf.Begin(EElement.LineLoop);
            mDxf.Vertex(0.0, 0.0);
            mDxf.Vertex(FBase, 0);
            mDxf.Vertex(0, FHeight);
            mDxf.End();
            mDxf.PopMatrix();

        }

        public void LateralView()
        {
            // Thickness is the width and height the height.
            var rectangle = new TDxfRectangle(mDxf, FThickness, FHeight);
            rectangle.Draw();
        }

        public void TopView()
        {
            // Base is the width and thickness the height.
            var rectangle = new TDxfRectangle(mDxf, FBase, FThickness);
            rectangle.Draw();
        }
    }
}
