/*
 * Draws closed polygons and slanted boxes. A slanted box is a bar XSide long and YSide wide,
 * running Angle degrees above the x-axis, cut vertically at x = 0 and square to its axis at the
 * far end. cdxfSlantedBox computes the two far corners. When a setback is given, it splits the
 * outline at x = Setback into a near part and a far part, and draws one of the two dashed. The two
 * public corner getters repeat the same corner formulas, so callers can place other items at those
 * corners.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfPlate(xyz[] Points)
        {
            // The polygon is closed by repeating the first point, so an empty array throws on
            // Points[0].
            this.Begin(EElement.LineStrip);
            for (int item = 0; item < Points.Length; item++)
            {
                this.Vertex(Points[item].x, Points[item].y);
            }
            this.Vertex(Points[0].x, Points[0].y);
            this.End();
        }


        public void cdxfSlantedBox(double XSide, double YSide, double Angle, double Setback, bool IsDashedInLeft)
        {
            double SinA, CosA, TanA;

            // For example, XSide 100, YSide 20 and Angle 30 give a half-height at x = 0 of 10/cos
            // 30 ≈ 11.55. The top-right corner is then about (81.60, 58.66) and the bottom-right
            // about (91.60, 41.34).
            cdxfSlantedBox_AssignVars(Angle, out SinA, out CosA, out TanA);

            xyz PosRightTop = cdxfSlantedBox_GetPointRightTop(XSide, YSide, SinA, CosA, TanA);
            xyz PosRightBottom = cdxfSlantedBox_GetPointRightBottom(XSide, YSide, SinA, CosA, TanA);

            //Are there any dashed lines?
            if (Math.Abs(Setback) < MathEx.ZERO || PosRightTop.x < Setback)
            {
                // Reached when Setback is within MathEx.ZERO of 0 or lies beyond the top-right
                // corner's x; the whole box is drawn in the current style.
                cdxfSlantedBox_DrawBox(YSide, CosA, PosRightTop, PosRightBottom);
                return;
            }

            xyz PosSetbackBottom = PosRightBottom;
            // If the bottom-right corner lies left of the setback, that corner closes both parts.
            if (PosRightBottom.x > Setback) PosSetbackBottom = cdxfSlantedBox_GetPointInSetbackBottom(YSide, Setback, CosA, TanA);
            cdxfSlantedBox_DrawBoxWithDashed(IsDashedInLeft, YSide, CosA, PosRightTop, PosRightBottom, cdxfSlantedBox_GetPointInSetbackTop(YSide, Setback, CosA, TanA), PosSetbackBottom);
        }

        public xyz cdxfGetTopRightPointForSlantedBox(double XSide, double YSide, double Angle)
        {
            double CosA = Math.Cos(Angle * Math.PI / 180.0);
            double SinA = Math.Sin(Angle * Math.PI / 180.0);
            double TanA = SinA / CosA;

            // Gives the same corner as cdxfSlantedBox_GetPointRightTop.
            return new xyz((XSide - cdxfGetTopRightPointForSlantedBox_OffsetXSide(YSide, TanA)) * CosA, (XSide - cdxfGetTopRightPointForSlantedBox_OffsetXSide(YSide, TanA)) * SinA + cdxfGetTopRightPointForSlantedBox_GetYinTopLeft(YSide, CosA), 0d);
        }

        public xyz cdxfGetBottomRightPointForSlantedBox(double XSide, double YSide, double Angle)
        {
            double CosA = Math.Cos(Angle * Math.PI / 180.0);
            double SinA = Math.Sin(Angle * Math.PI / 180.0);
            double TanA = SinA / CosA;

            // Gives the same corner as cdxfSlantedBox_GetPointRightBottom.
            return new xyz((XSide + cdxfGetBottomRightPointForSlantedBox_OffsetXSide(YSide, TanA)) * CosA, (XSide + cdxfGetBottomRightPointForSlantedBox_OffsetXSide(YSide, TanA)) * SinA - cdxfGetBottomRightPointForSlantedBox_GetYinTopLeft(YSide, CosA), 0d);
        }

        #region cdxfSlantedBox
        private void cdxfSlantedBox_AssignVars(double Angle, out double SinA, out double CosA, out double TanA)
        {
            CosA = Math.Cos(Angle * Math.PI / 180.0);
            SinA = Math.Sin(Angle * Math.PI / 180.0);
            TanA = SinA / CosA;
        }

        private double cdxfSlantedBox_GetYSideMiddleSlanted(double YSide, double CosA)
        {
            // Half of YSide measured vertically across the slanted bar: YSide/2/cos(Angle).
            return YSide / 2 / CosA;
        }

        private double cdxfSlantedBox_GetExtraLength(double YSide, double TanA)
        {
            // The far corners shift along the axis by YSide/2·tan(Angle) because the far end is
            // square. The shift is subtracted for the top corner and added for the bottom corner.
            return YSide / 2 * TanA;
        }

        private double cdxfSlantedBox_GetPointRightTop_GetL(double XSide, double YSide, double TanA)
        {
            return XSide - cdxfSlantedBox_GetExtraLength(YSide, TanA);
        }

        private xyz cdxfSlantedBox_GetPointRightTop(double XSide, double YSide, double SinA, double CosA, double TanA)
        {
            return new xyz(cdxfSlantedBox_GetPointRightTop_GetL(XSide, YSide, TanA) * CosA, cdxfSlantedBox_GetPointRightTop_GetL(XSide, YSide, TanA) * SinA + cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0d);
        }

        private double cdxfSlantedBox_GetPointRightBottom_GetL(double XSide, double YSide, double TanA)
        {
            return cdxfSlantedBox_GetExtraLength(YSide, TanA) + XSide;
        }

        private xyz cdxfSlantedBox_GetPointRightBottom(double XSide, double YSide, double SinA, double CosA, double TanA)
        {
            return new xyz(cdxfSlantedBox_GetPointRightBottom_GetL(XSide, YSide, TanA) * CosA, cdxfSlantedBox_GetPointRightBottom_GetL(XSide, YSide, TanA) * SinA - cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0d);
        }

        private xyz cdxfSlantedBox_GetPointInSetbackTop(double YSide, double Setback, double CosA, double TanA)
        {
            return new xyz(Setback, Setback * TanA + cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0d);
        }

        private xyz cdxfSlantedBox_GetPointInSetbackBottom(double YSide, double Setback, double CosA, double TanA)
        {
            return new xyz(Setback, Setback * TanA - cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA), 0d);
        }

        private void cdxfSlantedBox_DrawBox(double YSide, double CosA, xyz P1, xyz P2)
        {
            this.Begin(EElement.LineLoop);
            this.Vertex(0d, cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
            this.Vertex(P1.x, P1.y);
            this.Vertex(P2.x, P2.y);
            this.Vertex(0d, -cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
            this.End();
        }

        private void cdxfSlantedBox_DrawBoxWithDashed(bool IsDashedInLeft, double YSide, double CosA, xyz PosRightTop, xyz PosRightBottom, xyz PosSetbackTop, xyz PosSetbackBottom)
        {
            // The near part runs from the setback top to the vertical end at x = 0 and back to the
            // setback bottom. The far part runs from the setback top round the far corners to the
            // setback bottom. IsDashedInLeft dashes the near part and draws the far part
            // continuous. Otherwise the near part keeps the current style and the far part is
            // dashed. PopAttrib restores the style.
            this.PushAttrib();
            if (IsDashedInLeft) this.LineStyle(LineStyles.Dashed);

            this.Begin(EElement.LineStrip);
            this.Vertex(PosSetbackTop.x, PosSetbackTop.y);
            this.Vertex(0d, cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
            this.Vertex(0d, -cdxfSlantedBox_GetYSideMiddleSlanted(YSide, CosA));
            this.Vertex(PosSetbackBottom.x, PosSetbackBottom.y);
            this.End();

            this.LineStyle(LineStyles.Dashed);
            if (IsDashedInLeft) this.LineStyle(LineStyles.Continuous);

            this.Begin(EElement.LineStrip);
            this.Vertex(PosSetbackTop.x, PosSetbackTop.y);
            this.Vertex(PosRightTop.x, PosRightTop.y);
            this.Vertex(PosRightBottom.x, PosRightBottom.y);
            this.Vertex(PosSetbackBottom.x, PosSetbackBottom.y);
            this.End();
            this.PopAttrib();
        }
        #endregion

        #region cdxfGetTopRightPointForSlantedBox
        private double cdxfGetTopRightPointForSlantedBox_OffsetXSide(double YSide, double TanA)
        {
            return YSide / 2 * TanA;
        }

        private double cdxfGetTopRightPointForSlantedBox_GetYinTopLeft(double YSide, double CosA)
        {
            return YSide / 2 / CosA;
        }
        #endregion

        #region cdxfGetBottomRightPointForSlantedBox
        private double cdxfGetBottomRightPointForSlantedBox_OffsetXSide(double YSide, double TanA)
        {
            return YSide / 2 * TanA;
        }

        private double cdxfGetBottomRightPointForSlantedBox_GetYinTopLeft(double YSide, double CosA)
        {
            return YSide / 2 / CosA;
        }
        #endregion
    }
}
