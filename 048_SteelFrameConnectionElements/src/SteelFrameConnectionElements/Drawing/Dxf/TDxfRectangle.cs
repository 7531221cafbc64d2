using System;
using System.Collections.Generic;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Draws a plate outline of XSide by YSide, centred on the origin or, from the corner, with
    /// its lower left corner on the origin. A negative side draws it on the other side of the
    /// origin. Inner lines run parallel to Y at a distance in X from the left side.
    /// </summary>
    public class TDxfRectangle
    {
        private readonly IDxf mDxf;
        private readonly double mX0;
        private readonly double mY0;
        private readonly double mX1;
        private readonly double mY1;
        private readonly List<double> mLines = new List<double>();

        public TDxfRectangle(IDxf Dxf, double XSide, double YSide)
            : this(Dxf, XSide, YSide, false)
        {
        }

        public TDxfRectangle(IDxf Dxf, double XSide, double YSide, bool FromTheCorner)
        {
            mDxf = Dxf;
            mX0 = FromTheCorner ? 0 : -XSide / 2;
            mY0 = FromTheCorner ? 0 : -YSide / 2;
            mX1 = mX0 + XSide;
            mY1 = mY0 + YSide;
        }

        public void AddLine(double DistanceInX)
        {
            mLines.Add(DistanceInX);
        }

        /// <summary>
        /// Closed outline, then the inner lines in the current line style.
        /// </summary>
        public void Draw()
        {
            mDxf.Begin(EElement.LineLoop);
            mDxf.Vertex(mX0, mY0);
            mDxf.Vertex(mX1, mY0);
            mDxf.Vertex(mX1, mY1);
            mDxf.Vertex(mX0, mY1);
            mDxf.End();

            foreach (double distance in mLines)
                VerticalLine(mX0 + distance);
        }

        /// <summary>
        /// The part of the top and bottom sides between the origin and DashedInX is dashed, the
        /// rest is continuous; each vertical side is drawn only when asked for.
        /// </summary>
        public void DrawWithDashed(double DashedInX, bool IncludeLeftSide, bool IncludeRightSide)
        {
            DrawWithDashed(Math.Min(0, DashedInX), Math.Max(0, DashedInX), IncludeLeftSide, IncludeRightSide);
        }

        /// <summary>
        /// The part of the top and bottom sides between StartDashed and EndDashed is dashed.
        /// </summary>
        public void DrawWithDashed(double StartDashed, double EndDashed)
        {
            DrawWithDashed(Math.Min(StartDashed, EndDashed), Math.Max(StartDashed, EndDashed), true, true);
        }

        /// <summary>
        /// Outline with the top corners named by CornerPosition cut: CornerClipLength along X and
        /// CornerClipWidth along Y.
        /// </summary>
        public void DrawWithCornerTop(double CornerClipLength, double CornerClipWidth, CornerClipType CornerPosition)
        {
            bool left = CornerPosition == CornerClipType.Left || CornerPosition == CornerClipType.Both;
            bool right = CornerPosition == CornerClipType.Right || CornerPosition == CornerClipType.Both;
            double xSign = Math.Sign(mX1 - mX0);
            double ySign = Math.Sign(mY1 - mY0);

            mDxf.Begin(EElement.LineLoop);
            mDxf.Vertex(mX0, mY0);
            mDxf.Vertex(mX1, mY0);
            if (right)
            {
                mDxf.Vertex(mX1, mY1 - ySign * CornerClipWidth);
                mDxf.Vertex(mX1 - xSign * CornerClipLength, mY1);
            }
            else
                mDxf.Vertex(mX1, mY1);
            if (left)
            {
                mDxf.Vertex(mX0 + xSign * CornerClipLength, mY1);
                mDxf.Vertex(mX0, mY1 - ySign * CornerClipWidth);
            }
            else
                mDxf.Vertex(mX0, mY1);
            mDxf.End();
        }

        private void DrawWithDashed(double DashStart, double DashEnd, bool IncludeLeftSide, bool IncludeRightSide)
        {
            double xMin = Math.Min(mX0, mX1);
            double xMax = Math.Max(mX0, mX1);
            double dashStart = Math.Max(xMin, Math.Min(xMax, DashStart));
            double dashEnd = Math.Max(xMin, Math.Min(xMax, DashEnd));

            HorizontalLines(xMin, dashStart);
            HorizontalLines(dashEnd, xMax);

            mDxf.PushAttrib();
            mDxf.LineStyle(LineStyles.Dashed);
            HorizontalLines(dashStart, dashEnd);
            mDxf.PopAttrib();

            if (IncludeLeftSide)
                VerticalLine(xMin);
            if (IncludeRightSide)
                VerticalLine(xMax);
        }

        private void HorizontalLines(double XFrom, double XTo)
        {
            if (XTo <= XFrom)
                return;
            mDxf.Begin(EElement.Lines);
            mDxf.Vertex(XFrom, mY0);
            mDxf.Vertex(XTo, mY0);
            mDxf.Vertex(XFrom, mY1);
            mDxf.Vertex(XTo, mY1);
            mDxf.End();
        }

        private void VerticalLine(double X)
        {
            mDxf.Begin(EElement.Lines);
            mDxf.Vertex(X, mY0);
            mDxf.Vertex(X, mY1);
            mDxf.End();
        }
    }
}
