/*
 * Draws a plate as a rectangle whose top and bottom edges can each be a break symbol, plus an
 * optional inner vertical line. The origin is moved to the top-left corner, so y runs from 0 at
 * the top to -YSide at the bottom.
 */
using System;
using MathExtensions;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfGeneralPlateCut(double XSide, double YSide, double DistanceInX, bool brokenLineTop, bool brokenLineBottom, bool IsLineDashed)
        {
            this.PushMatrix();
            this.Translate(-XSide / 2, YSide / 2);
            // In Lines mode the four vertices form two pairs, giving the two vertical sides.
            this.Begin(EElement.Lines);
            this.Vertex(0, 0);
            this.Vertex(0, -YSide);
            this.Vertex(XSide, 0);
            this.Vertex(XSide, -YSide);
            this.End();

            // top horizontal side
            cdxfGeneralPlateCut_DrawTopLine(XSide, YSide, brokenLineBottom, .1);
            // Break symbols use BrokenX = XSide·0.05 and BrokenY = XSide·0.1; for example, XSide
            // 200 gives 10 and 20.
            cdxfGeneralPlateCut_DrawBotLine(XSide, YSide, brokenLineTop, .1);

            // Line in Middle X
            this.PushAttrib();
            if (IsLineDashed) this.LineStyle(LineStyles.Dashed);

            // A distance within MathEx.ZERO of 0 draws no inner line.
            if (Math.Abs(DistanceInX) > MathEx.ZERO)
            {
                this.Begin(EElement.Lines);
                this.Vertex(cdxfGeneralPlateCut_GetDistanceInX(XSide, DistanceInX), 0);
                this.Vertex(cdxfGeneralPlateCut_GetDistanceInX(XSide, DistanceInX), -YSide);
                this.End();
            }

            this.PopAttrib();
            this.PopMatrix();
        }

        #region Private methods

        private double cdxfGeneralPlateCut_GetDistanceInX(double XSide, double DistanceInX)
        {
            // A negative distance is measured from the right edge: XSide 100 with DistanceInX -20
            // gives x = 80.
            if (DistanceInX < MathEx.ZERO) return XSide + DistanceInX;
            return DistanceInX;
        }

        private void cdxfGeneralPlateCut_DrawTopLine(double XSide, double YSide, bool brokenLine, double Factor)
        {
            if (brokenLine)
            {
                this.dxfHorizontalBrokenLine(XSide, XSide * Factor / 2, XSide * Factor, 0, -YSide);
            }
            else
            {
                this.Begin(EElement.Lines);
                this.Vertex(0, -YSide);
                this.Vertex(XSide, -YSide);
                this.End();
            }
        }

        private void cdxfGeneralPlateCut_DrawBotLine(double XSide, double YSide, bool brokenLine, double Factor)
        {
            if (brokenLine)
            {
                this.dxfHorizontalBrokenLine(XSide, XSide * Factor / 2, XSide * Factor, 0, 0);
            }
            else
            {
                this.Begin(EElement.Lines);
                this.Vertex(0, 0);
                this.Vertex(XSide, 0);
                this.End();
            }
        }

        #endregion
    }
}
