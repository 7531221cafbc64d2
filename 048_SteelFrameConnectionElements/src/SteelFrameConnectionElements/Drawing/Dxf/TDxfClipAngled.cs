using System;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Draws an angle seen along its length: an L with its heel on the origin, one leg of XSide
    /// along X and one of YSide along Y, both T thick, turned Angle degrees about the origin.
    /// </summary>
    public class TDxfClipAngled
    {
        private readonly IDxf mDxf;
        private readonly double mXSide;
        private readonly double mYSide;
        private readonly double mT;
        private readonly double mAngle;

        public TDxfClipAngled(IDxf Dxf, double XSide, double YSide, double T, double Angle)
        {
            mDxf = Dxf;
            mXSide = XSide;
            mYSide = YSide;
            mT = T;
            mAngle = Angle;
        }

        /// <summary>
        /// The X leg is continuous from the heel up to ContinuousValue and dashed (hidden) beyond
        /// it; a value of XSide or more draws the whole angle continuous.
        /// </summary>
        public void DrawAngle(double ContinuousValue)
        {
            double continuous = Math.Max(0, Math.Min(ContinuousValue, mXSide));

            mDxf.PushAll();
            mDxf.Rotate(mAngle);

            mDxf.Begin(EElement.LineStrip);
            mDxf.Vertex(continuous, 0);
            mDxf.Vertex(0, 0);
            mDxf.Vertex(0, mYSide);
            mDxf.Vertex(mT, mYSide);
            mDxf.Vertex(mT, mT);
            mDxf.Vertex(continuous, mT);
            mDxf.End();

            if (continuous < mXSide)
                mDxf.LineStyle(LineStyles.Dashed);

            mDxf.Begin(EElement.LineStrip);
            mDxf.Vertex(continuous, 0);
            mDxf.Vertex(mXSide, 0);
            mDxf.Vertex(mXSide, mT);
            mDxf.Vertex(continuous, mT);
            mDxf.End();

            mDxf.PopAll();
        }
    }
}
