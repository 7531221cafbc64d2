/*
 * Draws cross-sections of steel shapes (tee, built-up and rolled I, channel, rectangular and round
 * tube, curved plate, plain circle) and the front view of a tapered I-member. Sections are centred
 * on the origin, with two exceptions: the tee's web starts at y = 0, and the channel's back lies
 * on x = 0. Symmetric parts are drawn once and mirrored with FlipVertical or FlipHorizontal inside
 * a matrix push, so a helper that draws the top or left half also yields the other half. Each
 * fillet is one EElement.Arcs entry: Angles and Radius are set, then its centre is given as a
 * vertex.
 */
using MathExtensions;
using System;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void dxfSectionT(double Depth, double Bf, double Tf, double Tw, bool DividedFlange)
        {
            // The closed outline starts at the right foot of the web, (Tw/2, 0), and runs up to
            // the flange and round. For example, Depth 100, Bf 80, Tf 10 and Tw 8 put the flange
            // underside at y = 90. DividedFlange adds a line across the top of the web, separating
            // web from flange.
            this.Begin(EElement.LineLoop);
            this.Vertex(Tw / 2, 0);
            this.Vertex(Tw / 2, Depth - Tf);
            this.Vertex(Bf / 2, Depth - Tf);
            this.Vertex(Bf / 2, Depth);
            this.Vertex(-Bf / 2, Depth);
            this.Vertex(-Bf / 2, Depth - Tf);
            this.Vertex(-Tw / 2, Depth - Tf);
            this.Vertex(-Tw / 2, 0);
            this.End();

            if (DividedFlange)
            {
                this.Begin(EElement.Lines);
                this.Vertex(Tw / 2, Depth - Tf);
                this.Vertex(-Tw / 2, Depth - Tf);
                this.End();
            }
        }

        /// <summary>
        /// Drawn turned -90 degrees inside an attribute push; the matrix is saved and restored, so
        /// the turn ends with the drawing.
        /// </summary>
        public void dxfTaperedISectionFrontal(double BfTop, double BfBot, double Tw, double Length, double BrokenX, double BrokenY, bool LittleFlangeDashed)
        {
            this.PushAttrib();
            this.PushMatrix();
            this.Rotate(-90);
            // The outline width is that of the wider flange. The dashed web lines come from
            // dxfHorizontalBrokenLineWeb, so they end on the break symbol.
            dxfMemberBeamBase(Length, dxfTaperedISectionFrontal_GetMaxWidth(BfTop, BfBot), BrokenX, BrokenY);

            this.PushAttrib();
            this.LineStyle(LineStyles.Dashed);
            dxfHorizontalBrokenLineWeb(Length, Tw, BrokenX, BrokenY, 0, 0, false);
            this.PopAttrib();

            // The narrower flange is shown only when the two widths differ, as two lines at ±min/2
            // along the full length. For example, BfTop 200 and BfBot 150 give a 200-wide outline
            // and lines at ±75.
            if (dxfTaperedISectionFrontal_UnEqualWidthFLanges(BfTop, BfBot))
            {
                this.PushAttrib();
                if (LittleFlangeDashed) this.LineStyle(LineStyles.Dashed);

                this.Begin(EElement.LineStrip);
                this.Vertex(0, dxfTaperedISectionFrontal_GetMinxWidth(BfTop, BfBot) / 2);
                this.Vertex(Length, dxfTaperedISectionFrontal_GetMinxWidth(BfTop, BfBot) / 2);
                this.End();

                this.Begin(EElement.LineStrip);
                this.Vertex(0, -dxfTaperedISectionFrontal_GetMinxWidth(BfTop, BfBot) / 2);
                this.Vertex(Length, -dxfTaperedISectionFrontal_GetMinxWidth(BfTop, BfBot) / 2);
                this.End();

                this.PopAttrib();
            }

            this.PopMatrix();
            this.PopAttrib();
        }

        private double dxfTaperedISectionFrontal_GetMaxWidth(double BfTop, double BfBot)
        {
            return Math.Max(BfTop, BfBot);
        }

        private double dxfTaperedISectionFrontal_GetMinxWidth(double BfTop, double BfBot)
        {
            return Math.Min(BfTop, BfBot);
        }

        private bool dxfTaperedISectionFrontal_UnEqualWidthFLanges(double BfTop, double BfBot)
        {
            // Widths that differ by no more than MathEx.ZERO count as equal.
            return Math.Abs(BfTop - BfBot) > MathEx.ZERO;
        }

        public void dxfSectionBuiltUpI(double Depth, double BfTop, double TfTop, double BfBot, double TfBot, double Tw)
        {
            this.PushMatrix();

            // The top flange is drawn at Depth/2, reaching down by TfTop. After FlipVertical, the
            // same helper puts the bottom flange at -Depth/2 with its own width and thickness. The
            // web lines run between the inner flange faces at ±Tw/2, and PopMatrix removes the
            // flip.
            dxfSectionBuiltUpI_DrawWeb(Depth, TfTop, TfBot, Tw);
            dxfSectionBuiltUpI_DrawFlange(Depth, TfTop, BfTop);

            this.FlipVertical();
            dxfSectionBuiltUpI_DrawFlange(Depth, TfBot, BfBot);

            this.PopMatrix();
        }

        private void dxfSectionBuiltUpI_DrawFlange(double Depth, double Tf, double Bf)
        {
            // Draws a closed rectangle Bf wide, from Depth/2 - Tf up to Depth/2, centred on x = 0.
            this.Begin(EElement.LineLoop);
            this.Vertex(-Bf / 2, Depth / 2 - Tf);
            this.Vertex(-Bf / 2, Depth / 2);
            this.Vertex(Bf / 2, Depth / 2);
            this.Vertex(Bf / 2, Depth / 2 - Tf);
            this.End();
        }

        private void dxfSectionBuiltUpI_DrawWeb(double Depth, double TfTop, double TfBot, double Tw)
        {
            this.Begin(EElement.LineStrip);
            this.Vertex(-Tw / 2, Depth / 2 - TfTop);
            this.Vertex(-Tw / 2, -Depth / 2 + TfBot);
            this.End();

            this.Begin(EElement.LineStrip);
            this.Vertex(Tw / 2, Depth / 2 - TfTop);
            this.Vertex(Tw / 2, -Depth / 2 + TfBot);
            this.End();
        }

        public void dxfSectionI(double Depth, double Bf, double Tf, double Tw, double K, bool WithHeadTop)
        {
            double k1 = Math.Max(0, K - Tf);

            if (WithHeadTop) dxfSectionI_DrawHeadTop(Depth, Bf, Tf, Tw, k1);

            dxfSectionI_DrawHeadBottom(Depth, Bf, Tf, Tw, k1);
            dxfSectionI_DrawExtremeLines(Depth, Tf, Tw, k1);
            dxfSectionI_DrawAngles(Depth, Tw, K, K, k1, WithHeadTop);
        }

        private void dxfSectionI_DrawHeadTop(double Depth, double BfTop, double TfTop, double Tw, double k1)
        {
            // Draws the flange as an open strip. It starts where the left fillet meets the flange
            // underside, goes round the flange and ends at the right fillet, leaving the web gap
            // open.
            this.Begin(EElement.LineStrip);
            this.Vertex(-Tw / 2 - k1, Depth / 2 - TfTop);
            this.Vertex(-BfTop / 2, Depth / 2 - TfTop);
            this.Vertex(-BfTop / 2, Depth / 2);
            this.Vertex(BfTop / 2, Depth / 2);
            this.Vertex(BfTop / 2, Depth / 2 - TfTop);
            this.Vertex(Tw / 2 + k1, Depth / 2 - TfTop);
            this.End();
        }

        private void dxfSectionI_DrawHeadBottom(double Depth, double BfBot, double TfBot, double Tw, double k1)
        {
            this.PushMatrix();
            // Flipping vertically lets the top-flange helper draw the bottom flange.
            this.FlipVertical();

            dxfSectionI_DrawHeadTop(Depth, BfBot, TfBot, Tw, k1);

            this.PopMatrix();
        }

        private void dxfSectionI_DrawExtremeLines(double Depth, double Tf, double Tw, double k1)
        {
            dxfSectionI_DrawExtremeLines_DrawLeftLine(Depth, Tf, Tw, k1);

            this.PushMatrix();
            this.FlipHorizontal();

            dxfSectionI_DrawExtremeLines_DrawLeftLine(Depth, Tf, Tw, k1);

            this.PopMatrix();
        }

        private double dxfSectionI_DrawExtremeLines_GetK(double Tf, double k1)
        {
            return Tf + k1;
        }

        private double dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(double Depth, double Tf, double k1)
        {
            // Web line length is Depth minus twice (Tf + k1), centred on y = 0.
            return Depth - dxfSectionI_DrawExtremeLines_GetK(Tf, k1) * 2;
        }

        private void dxfSectionI_DrawExtremeLines_DrawLeftLine(double Depth, double Tf, double Tw, double k1)
        {
            dxfVerticalLine(dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(Depth, Tf, k1), -Tw / 2, -dxfSectionI_DrawExtremeLines_GetLengthVerticalLine(Depth, Tf, k1) / 2);
        }

        private void dxfSectionI_DrawAngles(double Depth, double Tw, double KTop, double KBot, double k1, bool WithHeadTop)
        {
            // No arcs are drawn when k1 is below MathEx.ZERO, that is, when K does not exceed Tf.
            // Each quarter arc is centred k1 outside the web face and K in from the flange's outer
            // face. Its ends land on the web face and on the flange underside. The bottom fillets
            // come first; the top ones are drawn only with WithHeadTop.
            if (k1 < MathEx.ZERO) return;

            this.Begin(EElement.Arcs);

            this.Angles(270, 360, EArrowPosition.None);
            mDrawingDxf.Radius(k1);
            this.Vertex(-Tw / 2 - k1, -Depth / 2 + KBot);

            this.Angles(180, 270, EArrowPosition.None);
            mDrawingDxf.Radius(k1);
            this.Vertex(Tw / 2 + k1, -Depth / 2 + KBot);

            if (WithHeadTop)
            {
                this.Angles(0, 90, EArrowPosition.None);
                mDrawingDxf.Radius(k1);
                this.Vertex(-Tw / 2 - k1, Depth / 2 - KTop);

                this.Angles(90, 180, EArrowPosition.None);
                mDrawingDxf.Radius(k1);
                this.Vertex(Tw / 2 + k1, Depth / 2 - KTop);
            }

            this.End();
        }

        public void dxfSectionC(double Depth, double Bf, double Tf, double Tw, double k)
        {
            // The PushMatrix/PopMatrix pair undoes the FlipVertical that the complete-shape helper
            // leaves in force.
            this.PushMatrix();

            this.dxfSectionC_CompleteShape(Depth, Bf, Tf, Tw, k);

            this.PopMatrix();
        }

        private void dxfSectionC_CHalfShapeTop(double Depth, double Bf, double Tf, double Tw, double k)
        {
            // Draws the upper half of the channel. The strip covers the back from (0, 0) to the
            // top, the flange's outer face and tip, and the flange underside up to the fillet. A
            // separate segment then draws the inner web face from the fillet down to y = 0. The
            // channel opens toward negative x.
            this.Begin(EElement.LineStrip);
            this.Vertex(0, 0);
            this.Vertex(0, Depth / 2);
            this.Vertex(-Bf, Depth / 2);
            this.Vertex(-Bf, Depth / 2 - Tf);
            this.Vertex(-Tw - k, Depth / 2 - Tf);
            this.End();

            this.Begin(EElement.Lines);
            this.Vertex(-Tw, Depth / 2 - Tf - k);
            this.Vertex(-Tw, 0);
            this.End();
        }

        private void dxfSectionC_CornerFillet(double Depth, double Tf, double Tw, double k)
        {
            // Draws a quarter arc from 0 to 90 degrees centred at (-Tw - k, Depth/2 - Tf - k). It
            // joins the web face at x = -Tw to the flange underside at y = Depth/2 - Tf.
            this.Begin(EElement.Arcs);
            this.Angles(0, 90, EArrowPosition.None);
            mDrawingDxf.Radius(k);
            this.Vertex(-k - Tw, Depth / 2 - k - Tf);
            this.End();
        }

        private void dxfSectionC_CompleteShape(double Depth, double Bf, double Tf, double Tw, double k)
        {
            dxfSectionC_CHalfShapeTop(Depth, Bf, Tf, Tw, k);
            dxfSectionC_CornerFillet(Depth, Tf, Tw, k);

            // There is no matrix push here: the flip stays in force and is removed by the caller's
            // PopMatrix.
            this.FlipVertical();

            dxfSectionC_CHalfShapeTop(Depth, Bf, Tf, Tw, k);
            dxfSectionC_CornerFillet(Depth, Tf, Tw, k);
        }

        public void dxfSectionHSS(double Height, double Width, double Thickness)
        {
            // Draws a rectangular tube with two-segment corners. The middle points of the corners
            // lie at 45° on arcs of radius k = 1.5·Thickness (outer) and k - Thickness (inner)
            // about a shared centre. k1 = k(1 - √2/2) places the outer 45° point, and dx = (k -
            // Thickness)·√2/2 places the inner one. For example, Thickness 10 gives k = 15, k1 ≈
            // 4.39 and dx ≈ 3.54.
            double k1, k, dx, a;

            k = Thickness * 1.5;
            a = System.Math.Sqrt(2) / 2;
            k1 = k * (1 - a);
            dx = (k - Thickness) * a;

            this.Begin(EElement.LineLoop);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, dxfSectionHSS_MiddleH(Height));
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k1, dxfSectionHSS_MiddleH(Height) - k1);
            this.Vertex(dxfSectionHSS_MiddleB(Width), dxfSectionHSS_MiddleH(Height) - k);

            this.Vertex(dxfSectionHSS_MiddleB(Width), -dxfSectionHSS_MiddleH(Height) + k);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k1, -dxfSectionHSS_MiddleH(Height) + k1);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, -dxfSectionHSS_MiddleH(Height));

            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k, -dxfSectionHSS_MiddleH(Height));
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k1, -dxfSectionHSS_MiddleH(Height) + k1);
            this.Vertex(-dxfSectionHSS_MiddleB(Width), -dxfSectionHSS_MiddleH(Height) + k);

            this.Vertex(-dxfSectionHSS_MiddleB(Width), dxfSectionHSS_MiddleH(Height) - k);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k1, dxfSectionHSS_MiddleH(Height) - k1);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k, dxfSectionHSS_MiddleH(Height));

            // The outer outline is complete at this point. The loop then drops to the inner
            // outline at x = Width/2 - k and later climbs back up the same segment, which joins
            // the two outlines in one loop.
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, dxfSectionHSS_MiddleH(Height));
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, dxfSectionHSS_MiddleH(Height) - Thickness);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k + dx, dxfSectionHSS_MiddleH(Height) - k + dx);

            this.Vertex(dxfSectionHSS_MiddleB(Width) - Thickness, dxfSectionHSS_MiddleH(Height) - k);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - Thickness, -dxfSectionHSS_MiddleH(Height) + k);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k + dx, -dxfSectionHSS_MiddleH(Height) + k - dx);

            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, -dxfSectionHSS_MiddleH(Height) + Thickness);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k, -dxfSectionHSS_MiddleH(Height) + Thickness);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k - dx, -dxfSectionHSS_MiddleH(Height) + k - dx);

            this.Vertex(-dxfSectionHSS_MiddleB(Width) + Thickness, -dxfSectionHSS_MiddleH(Height) + k);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + Thickness, dxfSectionHSS_MiddleH(Height) - k);
            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k - dx, dxfSectionHSS_MiddleH(Height) - k + dx);

            this.Vertex(-dxfSectionHSS_MiddleB(Width) + k, dxfSectionHSS_MiddleH(Height) - Thickness);
            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, dxfSectionHSS_MiddleH(Height) - Thickness);

            this.Vertex(dxfSectionHSS_MiddleB(Width) - k, dxfSectionHSS_MiddleH(Height));
            this.End();
        }

        private double dxfSectionHSS_MiddleB(double Width)
        {
            return Width / 2;
        }

        private double dxfSectionHSS_MiddleH(double Height)
        {
            return Height / 2;
        }
        public void dxfHssRound(double Diameter, double Thickness)
        {
            // Draws two concentric circles in one Circles element: outer radius Diameter/2 and
            // inner radius Diameter/2 - Thickness. Radius is set before each centre vertex.
            this.Begin(EElement.Circles);
            mDrawingDxf.Radius(Diameter / 2);
            this.Vertex(0, 0);

            mDrawingDxf.Radius(Diameter / 2 - Thickness);
            this.Vertex(0, 0);

            this.End();
        }
        public void dxfCurvedPlate(double Diameter, double Thickness, double Angle)
        {
            // Draws a band of arcs centred on the origin, spanning ±Angle/2 about the +x axis. The
            // inner radius is Diameter/2 and the outer radius Diameter/2 + Thickness, and two
            // radial end lines close the band. For example, Diameter 200, Thickness 10 and Angle
            // 60 give end lines from (86.6, ±50) to (95.3, ±55).
            this.Begin(EElement.Arcs);
            this.Angles(-Angle / 2, Angle / 2, EArrowPosition.None);
            mDrawingDxf.Radius(Diameter / 2);
            this.Vertex(0, 0);
            this.End();

            this.Begin(EElement.Arcs);
            this.Angles(-Angle / 2, Angle / 2, EArrowPosition.None);
            mDrawingDxf.Radius(Diameter / 2 + Thickness);
            this.Vertex(0, 0);
            this.End();

            this.Begin(EElement.Lines);
            this.Vertex(Diameter / 2 * Math.Cos(MathEx.DegToRad(Angle / 2)), Diameter / 2 * Math.Sin(MathEx.DegToRad(Angle / 2)));
            this.Vertex((Diameter / 2 + Thickness) * Math.Cos(MathEx.DegToRad(Angle / 2)), (Diameter / 2 + Thickness) * Math.Sin(MathEx.DegToRad(Angle / 2)));
            this.End();

            this.Begin(EElement.Lines);
            this.Vertex(Diameter / 2 * Math.Cos(MathEx.DegToRad(Angle / 2)), -(Diameter / 2) * Math.Sin(MathEx.DegToRad(Angle / 2)));
            this.Vertex((Diameter / 2 + Thickness) * Math.Cos(MathEx.DegToRad(Angle / 2)), -(Diameter / 2 + Thickness) * Math.Sin(MathEx.DegToRad(Angle / 2)));
            this.End();
        }

        public void DrawingToolsCircle(double Diameter)
        {
            // Draws a single circle of radius Diameter/2 centred at the origin.
            this.Begin(EElement.Circles);
            mDrawingDxf.Radius(Diameter / 2);
            this.Vertex(0, 0);
            this.End();
        }
    }
}
