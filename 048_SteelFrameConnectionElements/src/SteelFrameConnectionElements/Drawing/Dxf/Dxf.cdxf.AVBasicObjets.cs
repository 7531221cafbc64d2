/*
 * Draws general geometry in the current coordinate frame: view titles, straight lines, connection
 * plates, the outlines of member elevations and the two circular break symbols. The plates are
 * single, bent, bracket, flange and trapezoid plates. Lines are placed by translating, and for
 * vertical lines by rotating 90 degrees, inside PushMatrix/PopMatrix, so later drawing keeps the
 * caller's frame. dxfMemberBeamBase and dxfMemberSupportBase are the outlines to which the
 * member-drawing methods add their flange and web lines.
 */
using General.Core.Drawing;
using System;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void dxfTitleForView(string Title)
        {
            // The title is Calibri, bold, at the title font size, centred above the origin on the
            // titles layer of the labels group. The attribute push restores the font and the layer
            // afterwards.
            this.PushAttrib();
            this.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            mDrawingDxf.FontName(EFontFamily.Calibri);
            this.FontSize(dxfConnectionConstants.dxfGetFontSizeTitle());
            this.FontDecoration(EFontDecoration.None);
            this.FontWeights(global::General.Core.Drawing.FontWeights.Bold);
            this.GroupLayer(LanguageDXF.DxfLayerLabels);
            this.Layer(LanguageDXF.DxfLayerTitles);

            this.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            this.Begin(EElement.Text);
            this.Text(Title);
            this.Vertex(0, 0);
            this.End();
            this.PopAttrib();
        }

        public void dxfMainTitleViews(string Title)
        {
            // Unlike dxfTitleForView, this sets no font decoration and no justification, so the
            // current justification applies.
            this.PushAttrib();
            this.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            mDrawingDxf.FontName(EFontFamily.Calibri);
            this.FontSize(dxfConnectionConstants.dxfGetFontSizeTitle());
            this.FontWeights(global::General.Core.Drawing.FontWeights.Bold);
            this.GroupLayer(LanguageDXF.DxfLayerLabels);
            this.Layer(LanguageDXF.DxfLayerTitles);

            this.Begin(EElement.Text);
            this.Text(Title);
            this.Vertex(0, 0);
            this.End();
            this.PopAttrib();
        }

        public void dxfHorizontalLine(double Length, double X, double Y)
        {
            // Draws a line from (X, Y) to (X + Length, Y) in the current frame.
            this.PushMatrix();
            this.Translate(X, Y);

            this.Begin(EElement.Lines);
            this.Vertex(0, 0);
            this.Vertex(Length, 0);
            this.End();

            this.PopMatrix();
        }

        public void dxfHorizontalLine(double Length)
        {
            dxfHorizontalLine(Length, 0);
        }

        public void dxfHorizontalLine(double Length, double X)
        {
            dxfHorizontalLine(Length, X, 0);
        }

        public void dxfVerticalLine(double Length, double X, double Y)
        {
            // Rotating 90 degrees turns the horizontal helper into a line from (X, Y) up to (X, Y
            // + Length). A negative Length draws it downward.
            this.PushMatrix();
            this.Translate(X, Y);
            this.Rotate(90);
            this.dxfHorizontalLine(Length);
            this.PopMatrix();
        }

        public void dxfVerticalLine(double Length)
        {
            dxfVerticalLine(Length, 0);
        }

        public void dxfVerticalLine(double Length, double X)
        {
            dxfVerticalLine(Length, X, 0);
        }

        public void dxfExtendedSinglePlateConnector(double Height, double Width, double SmallHeight, double SmallWidth, double offsetY)
        {
            // Draws the plate outline from its top-left corner, after translating by (-Width/2,
            // Height/2), with a tab SmallWidth wide on the right edge. The tab's four vertices are
            // issued under an extra translate by offsetY, inside the same loop. For example,
            // Height 200, SmallHeight 100 and offsetY 0 put the tab from y = -150 to -50 below the
            // top, which centres it.
            this.PushMatrix();

            this.Translate(-Width / 2, Height / 2);

            this.Begin(EElement.LineLoop);
            this.Vertex(0, 0);
            this.Vertex(0, -Height);
            this.Vertex(Width, -Height);

            this.PushMatrix();
            this.Translate(0, offsetY);

            this.Vertex(Width, -Height + (Height - SmallHeight) / 2);
            this.Vertex(Width + SmallWidth, -Height + (Height - SmallHeight) / 2);
            this.Vertex(Width + SmallWidth, -(Height - SmallHeight) / 2);
            this.Vertex(Width, -(Height - SmallHeight) / 2);
            this.PopMatrix();

            this.Vertex(Width, 0);
            this.End();

            this.PopMatrix();
        }

        public void dxfBentPlateRight(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw)
        {
            // The skew is converted to radians. offset = BeamTw/2·(1/cos - 1) is 0 with no skew
            // and BeamTw/2 at 60°. With SkewAngle 0 the loop reduces to an L: (Tp, Tp+R), (Tp+R,
            // Tp), (WBeam, Tp), (WBeam, 0), (Tp+R, 0), (0, Tp+R), (0, WSupp), (Tp, WSupp). One leg
            // runs along y up to WSupp and the other along x out to WBeam, and the bend is cut by
            // straight segments.
            double CosA = Math.Cos((SkewAngle * Math.PI / 180));
            double SinA = Math.Sin((SkewAngle * Math.PI / 180));
            double TanA = SinA / CosA;
            double offset = BeamTw / 2 * ((1 / CosA) - 1);

            this.Begin(EElement.LineLoop);
            this.Vertex(Tp, (Tp + R) * (SinA + 1) * TanA + (Tp + R) * CosA + offset);
            this.Vertex((Tp + R) + (SinA * R), (Tp + R) * (SinA + 1) * TanA + Tp * CosA + offset);
            this.Vertex((WBeam * CosA) - (Tp * SinA), WBeam * SinA + Tp * CosA + offset);
            this.Vertex(WBeam * CosA, WBeam * SinA + offset);
            this.Vertex((Tp + R) * (SinA + 1), (Tp + R) * (SinA + 1) * TanA + offset);
            this.Vertex(0, (Tp + R) * (SinA + 1) * TanA + (Tp + R) * CosA + offset);
            this.Vertex(0, WSupp + offset);
            this.Vertex(Tp, WSupp + offset);
            this.End();
        }

        public void dxfBracketPlate(double Heigth, double Width, double ShortHeigth, double ShortWidth)
        {
            this.PushMatrix();

            // The top edge runs from (0, Heigth/2) to (Width, Heigth/2). The right edge drops
            // ShortHeigth, a slope goes to (ShortWidth, -Heigth/2), and the bottom edge returns to
            // x = 0.
            this.Translate(0, Heigth / 2d);

            this.Begin(EElement.LineLoop);
            this.Vertex(0, 0);
            this.Vertex(Width, 0);
            this.Vertex(Width, -ShortHeigth);
            this.Vertex(ShortWidth, -Heigth);
            this.Vertex(0, -Heigth);
            this.End();

            this.PopMatrix();
        }

        public void dxfBentPlateLeft(double WBeam, double WSupp, double Tp, double R, double SkewAngle, double BeamTw)
        {
            // With SkewAngle 0 the loop is (Tp+R, -BeamTw), (WBeam, -BeamTw), (WBeam, -BeamTw-Tp),
            // (Tp+R, -BeamTw-Tp), (Tp, -BeamTw-Tp-R), (Tp, -BeamTw-WSupp), (0, -BeamTw-WSupp), (0,
            // -BeamTw-Tp-R). The beam leg is Tp thick below y = -BeamTw, and the support leg runs
            // down to -BeamTw - WSupp.
            double CosA = Math.Cos((SkewAngle * Math.PI / 180));
            double SinA = Math.Sin((SkewAngle * Math.PI / 180));
            double TanA = SinA / CosA;
            double offset = BeamTw / 2 * ((1 / CosA) - 1);

            this.Begin(EElement.LineLoop);
            this.Vertex((Tp + R) * (1 - SinA), offset + (Tp + R) * (1 - SinA) * TanA - BeamTw / CosA);
            this.Vertex(WBeam * CosA, -BeamTw - offset + WBeam * SinA);
            this.Vertex(WBeam * CosA + (Tp * SinA), -BeamTw - offset + WBeam * SinA - (Tp * CosA));
            this.Vertex((Tp + R) * (1 - SinA) + (Tp) * SinA, offset + (Tp + R) * (1 - SinA) * TanA - BeamTw / CosA - (Tp * CosA));
            this.Vertex(Tp, offset + (Tp + R) * (1 - SinA) * TanA - BeamTw / CosA - ((Tp + R) * CosA));
            this.Vertex(Tp, -BeamTw - WSupp);
            this.Vertex(0, -BeamTw - WSupp);
            this.Vertex(0, offset + (Tp + R) * (1 - SinA) * TanA - BeamTw / CosA - ((Tp + R) * CosA));
            this.End();
        }

        public void dxfFlangePlateBCW(double X1, double X2, double X3, double Y1, double Y2, double SkewAngle, double SlopeAngle)
        {
            double CosA, SinA, TanA, CosB;

            // Draws a rectangle X1 long and Y1 wide on the x-axis, followed by a strip Y2 wide
            // turned by SkewAngle. The x extents of X2 and X3 are scaled by
            // cos(SkewAngle)·cos(SlopeAngle), and their rise in y by sin(SkewAngle) alone. With
            // both angles 0, the vertices are (0, ±Y1/2), (X1, ±Y1/2), (X1+X2, ±Y2/2) and
            // (X1+X2+X3, ±Y2/2).
            CosA = Math.Cos((SkewAngle * Math.PI / 180));
            SinA = Math.Sin((SkewAngle * Math.PI / 180));
            TanA = SinA / CosA;
            CosB = Math.Cos((SlopeAngle * Math.PI / 180));

            this.Begin(EElement.LineLoop);
            this.Vertex(0, Y1 / 2);
            this.Vertex(X1, Y1 / 2);
            this.Vertex(X1 + (X2 * CosA * CosB) - (Y2 * SinA / 2), X1 * TanA + X2 * SinA + (Y2 * CosA / 2));

            this.Vertex(X1 + (X2 * CosA * CosB) - (Y2 * SinA / 2) + (X3 * CosA * CosB), X1 * TanA + X2 * SinA + (Y2 * CosA / 2) + X3 * SinA);
            this.Vertex(X1 + (X2 * CosA * CosB) + (Y2 * SinA / 2) + (X3 * CosA * CosB), X1 * TanA + X2 * SinA - (Y2 * CosA / 2) + X3 * SinA);
            this.Vertex(X1 + (X2 * CosA * CosB) + (Y2 * SinA / 2), X1 * TanA + X2 * SinA - (Y2 * CosA / 2));
            this.Vertex(X1, -Y1 / 2);
            this.Vertex(0, -Y1 / 2);
            this.End();
        }

        public void dxfFlangePlateHSS(double X1, double X2, double X3, double Y1, double Y2, double Y3)
        {
            // The outline is symmetric about the x-axis. Between x = -X1 and 0 the edge lies at
            // ±Y1/2. The plate widens by Y2 on each side from x = -X1 to X2, then tapers over X3
            // to ±Y3/2 at x = X2 + X3. The loop closes with a segment at x = 0 between ±Y1/2.
            this.Begin(EElement.LineLoop);
            this.Vertex(0, Y1 / 2);
            this.Vertex(-X1, Y1 / 2);
            this.Vertex(-X1, Y1 / 2 + Y2);
            this.Vertex(X2, Y1 / 2 + Y2);
            this.Vertex(X2 + X3, Y3 / 2);
            this.Vertex(X2 + X3, -Y3 / 2);
            this.Vertex(X2, -(Y1 / 2) - Y2);
            this.Vertex(-X1, -(Y1 / 2) - Y2);
            this.Vertex(-X1, -Y1 / 2);
            this.Vertex(0, -Y1 / 2);
            this.End();
        }

        public void dxfTrapecio(double LongSide, double ShortSide, double L)
        {
            this.PushMatrix();

            // Draws an isosceles trapezoid: the long side on x = 0, centred on the axis, and the
            // short side at x = L, inset by (LongSide - ShortSide)/2 at each end. For example,
            // 100, 60 and 40 give (0, -50), (40, -30), (40, 30), (0, 50).
            this.Translate(0, -LongSide / 2);

            this.Begin(EElement.LineLoop);
            this.Vertex(0, 0);
            this.Vertex(L, dxfTrapecio_GetDistLongToShortSide(LongSide, ShortSide));
            this.Vertex(L, LongSide - dxfTrapecio_GetDistLongToShortSide(LongSide, ShortSide));
            this.Vertex(0, LongSide);
            this.End();

            this.PopMatrix();
        }

        private double dxfTrapecio_GetDistLongToShortSide(double LongSide, double ShortSide)
        {
            return (LongSide - ShortSide) / 2;
        }

        public void dxfAngleL(double XSide, double YSide, double T, double ContinuousValue, double Angle)
        {
            // Drawing is delegated to TDxfClipAngled, which is built with this Dxf, the two leg
            // sizes, the thickness and the angle.
            var clipAngled = new TDxfClipAngled(this, XSide, YSide, T, Angle);
            clipAngled.DrawAngle(ContinuousValue);
        }

        public void dxfMemberSupportBase(double Length, double Width, double BrokenX, double BrokenY)
        {
            // Draws a vertical member outline centred on the origin: straight side edges at x =
            // ±Width/2 and break symbols across the top and bottom. Each break symbol extends
            // 3·BrokenX past both sides.
            this.PushMatrix();

            this.Translate(-Width / 2, -Length / 2);
            this.dxfVerticalLine(Length);
            this.dxfHorizontalBrokenLine(Width, BrokenX, BrokenY, 0, Length);
            this.dxfHorizontalBrokenLine(Width, BrokenX, BrokenY, 0, 0);
            this.dxfVerticalLine(Length, Width, 0);

            this.PopMatrix();
        }

        public void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY)
        {
            dxfMemberBeamBase(Length, Heigth, BrokenX, BrokenY, false, false);
        }

        public void dxfMemberBeamBase(double Length, double Heigth, double BrokenX, double BrokenY, bool doubleBrokenLine, bool leftBroken)
        {
            // Draws a horizontal member outline from x = 0 to Length, centred on y = 0. The left
            // end is broken when doubleBrokenLine or leftBroken is set; the right end when
            // doubleBrokenLine is set or leftBroken is not. The defaults therefore break only the
            // right end, and leftBroken alone moves the break to the left.
            this.PushMatrix();
            this.Translate(0, -Heigth / 2d);

            if (doubleBrokenLine || leftBroken)
                this.dxfVerticalBrokenLine(Heigth, BrokenX, BrokenY, 0, 0);
            else
                this.dxfVerticalLine(Heigth);

            this.dxfHorizontalLine(Length, 0, Heigth);

            if (doubleBrokenLine || !leftBroken)
                this.dxfVerticalBrokenLine(Heigth, BrokenX, BrokenY, Length, 0);
            else
                this.dxfVerticalLine(Heigth, Length);

            this.dxfHorizontalLine(Length);
            this.PopMatrix();

        }

        public void dxfMemberBeamFlange(double Length, double Height, double LeftThickness, double RightThickness, double BrokenX, double BrokenY, bool IsFlangeDashed)
        {
            // The inner lines lie at -Height/2 + LeftThickness (above the bottom edge) and at
            // Height/2 - RightThickness (below the top edge).
            this.dxfMemberBeamBase(Length, Height, BrokenX, BrokenY);

            this.PushAttrib();
            if (IsFlangeDashed) this.LineStyle(LineStyles.Dashed);
            this.dxfHorizontalLine(Length, 0, -Height / 2 + LeftThickness);
            this.dxfHorizontalLine(Length, 0, Height / 2 - RightThickness);
            this.PopAttrib();
        }

        public void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed)
        {
            dxfMemberBeamWeb(Length, Height, Thickness, BrokenX, BrokenY, IsWebDashed, false, false);
        }

        public void dxfMemberBeamWeb(double Length, double Height, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed, bool doubleBrokenLine, bool leftBroken)
        {
            // The web lines lie at ±Thickness/2 about the axis. Their lengths are adjusted by
            // GetDeltaEndBeam so they meet a break at x = Length. The attribute push scopes the
            // dashed style.
            this.dxfMemberBeamBase(Length, Height, BrokenX, BrokenY, doubleBrokenLine, leftBroken);

            this.PushAttrib();
            if (IsWebDashed) this.LineStyle(LineStyles.Dashed);

            this.dxfHorizontalBrokenLineWeb(Length, Thickness, BrokenX, BrokenY, 0, 0, false);
            this.PopAttrib();
        }

        public void dxfHorizontalCircularBrokenLine(double Diameter)
        {
            // Draws three arcs in one element, each given a pair of radii: 0.25·D and 0.08·D, with
            // the last arc using 0.6 of the smaller one. The arcs are an upper half-arc centred at
            // -0.25·D, a lower half-arc centred at +0.25·D and a flatter upper half-arc at
            // +0.25·D. For example, D 100 gives radii 25 and 8, then 25 and 4.8.
            this.Begin(EElement.Arcs);

            mDrawingDxf.Radius(Diameter * 0.25, Diameter * 0.08);
            this.Angles(0, 180, EArrowPosition.None);
            this.Vertex(-(Diameter * 0.25), 0);

            mDrawingDxf.Radius(Diameter * 0.25, Diameter * 0.08);
            this.Angles(180, 360, EArrowPosition.None);
            this.Vertex((Diameter * 0.25), 0);

            mDrawingDxf.Radius(Diameter * 0.25, Diameter * 0.08 * 0.6);
            this.Angles(0, 180, EArrowPosition.None);
            this.Vertex((Diameter * 0.25), 0);

            this.End();
        }

        public void dxfVerticalCircularBrokenLine(double Diameter)
        {
            // The vertical version swaps the order of each radius pair and centres the arcs at y =
            // ±0.25·D. The angle spans are 0–90, 270–360, 0–270 and 270–360 degrees.
            this.Begin(EElement.Arcs);

            mDrawingDxf.Radius((Diameter * 0.08), (Diameter * 0.25));
            this.Angles(0, 90, EArrowPosition.None);
            this.Vertex(0, (Diameter * 0.25));

            mDrawingDxf.Radius(Diameter * 0.08, (Diameter * 0.25));
            this.Angles(270, 360, EArrowPosition.None);
            this.Vertex(0, (Diameter * 0.25));

            mDrawingDxf.Radius(Diameter * 0.08 * 0.6, (Diameter * 0.25));
            this.Angles(0, 270, EArrowPosition.None);
            this.Vertex(0, -(Diameter * 0.25));

            mDrawingDxf.Radius(Diameter * 0.08 * 0.6, (Diameter * 0.25));
            this.Angles(270, 360, EArrowPosition.None);
            this.Vertex(0, -(Diameter * 0.25));

            this.End();
        }
    }
}
