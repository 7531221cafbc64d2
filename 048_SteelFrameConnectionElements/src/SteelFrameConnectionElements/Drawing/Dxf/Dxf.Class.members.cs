/*
 * Draws elevation views of steel members (beams, supports, tees, angles, rectangular and round
 * tubes, round bars) as outlines with broken ends, plus the inner lines for flanges, webs and
 * walls. Most public methods start from dxfMemberBeamBase or dxfMemberSupportBase and then add
 * lines at offsets from the member's centre line. dxfMemberBeamBase draws a horizontal member
 * broken at one or both ends. dxfMemberSupportBase draws a vertical member broken at top and
 * bottom. Transform and attribute pushes (PushMatrix/PopMatrix, PushAll/PopAll,
 * PushAttrib/PopAttrib) keep every translate, flip and dashed style local to one call. Several
 * overloads derive the break size from the height: 3% for the break width and 10% for its depth.
 */
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
	public partial class Dxf
	{
        /// <summary>
        /// The outline comes from dxfMemberSupportBase. The flange lines are drawn inside an
        /// attribute push, so a dashed style is dropped again at PopAttrib. The left flange line
        /// sits at x = -Width/2 + LeftThickness and the right one at Width/2 - RightThickness. Both
        /// span the full SupportLength, centred on the origin.
        /// </summary>
        public void dxfMemberSupportFlange(double SupportLength, double Width, double LeftThickness, double RightThickness, double BrokenX, double BrokenY, bool IsFlangeDashed)
        {
            dxfMemberSupportBase(SupportLength, Width, BrokenX, BrokenY);
            PushAttrib();
            if (IsFlangeDashed) LineStyle(LineStyles.Dashed);
            dxfMemberSupportFlange_DrawLineFlangeLeft(SupportLength, Width, LeftThickness);
            dxfMemberSupportFlange_DrawLineFlangeRight(SupportLength, Width, RightThickness);
            PopAttrib();
        }

        private void dxfMemberSupportFlange_DrawLineFlangeLeft(double SupportLength, double Width, double Thickness)
        {
            // Draws a vertical line from y = -SupportLength/2 up to +SupportLength/2, moved in
            // from the left edge by the flange thickness. For example, Width 200 and Thickness 12
            // give x = -88.
            dxfVerticalLine(SupportLength, -Width / 2 + Thickness, -(SupportLength / 2));
        }

        private void dxfMemberSupportFlange_DrawLineFlangeRight(double SupportLength, double Width, double Thickness)
        {
            PushMatrix();
            // Mirroring about the vertical axis lets the left-side helper draw the right flange
            // line: x = -Width/2 + Thickness becomes Width/2 - Thickness. PopMatrix undoes the
            // flip.
            FlipHorizontal();

            dxfMemberSupportFlange_DrawLineFlangeLeft(SupportLength, Width, Thickness);
            PopMatrix();
        }

        /// <summary>
        /// The web is drawn as two vertical lines at ±Thickness/2 about x = 0. Each line is shifted
        /// by GetDeltaEndBeam so that both of its ends meet the break symbols across the top and
        /// bottom.
        /// </summary>
        public void dxfMemberSupportWeb(double Length, double Width, double Thickness, double BrokenX, double BrokenY, bool IsWebDashed)
        {
            dxfMemberSupportBase(Length, Width, BrokenX, BrokenY);
            PushAttrib();
            if (IsWebDashed) LineStyle(LineStyles.Dashed);
            dxfVerticalBrokenLineWeb(Length, Thickness, BrokenX, BrokenY, 0, -Length / 2);
            PopAttrib();
        }

        public void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle)
        {
            // Overload that draws break symbols at both the top and the bottom.
            dxfMemberSupportWithHSSCircleSection(D, Tp, SupportLength, XMiddle, YMiddle, true, true);
        }

        /// <summary>
        /// Draws a vertical round tube centred at (XMiddle, YMiddle): outer wall lines at x = ±D/2
        /// and dashed inner wall lines at ±(D/2 - Tp). The two flags choose, for each end, either a
        /// circular break symbol or a straight line of length D. Each end gets its own
        /// PushMatrix/PopMatrix block, so the translate for the top end does not add to the one for
        /// the bottom end.
        /// </summary>
        public void dxfMemberSupportWithHSSCircleSection(double D, double Tp, double SupportLength, double XMiddle, double YMiddle, bool DrawTopBrokenLine, bool DrawBottomBrokeLine)
        {
            PushMatrix();
            Translate(XMiddle, YMiddle);
            dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(SupportLength, D, Tp);
            PushMatrix();
            // Mirrors the left-wall helper to get the right wall lines at +D/2 and +(D/2 - Tp).
            FlipHorizontal();
            dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(SupportLength, D, Tp);
            PopMatrix();
            PopMatrix();
            PushMatrix();

            if (DrawTopBrokenLine)
            {
                Translate(XMiddle, YMiddle + SupportLength / 2);
                dxfHorizontalCircularBrokenLine(D);
            }
            else
            {
                Translate(2 * XMiddle, YMiddle + SupportLength / 2);
                dxfHorizontalLine(D);
            }

            PopMatrix();
            PushMatrix();

            if (DrawBottomBrokeLine)
            {
                Translate(XMiddle, YMiddle - SupportLength / 2);
                // Rotating by 180 degrees turns the break symbol upside down for the bottom end.
                Rotate(180);
                dxfHorizontalCircularBrokenLine(D);
            }
            else
            {
                Translate(2 * XMiddle, YMiddle - SupportLength / 2);
                dxfHorizontalLine(D);
            }

            PopMatrix();
        }

        private void dxfMemberSupportWithHSSCircleSection_DrawVerticalLineLeft(double SupportLength, double D, double Tp)
        {
            // Draws a solid outer line at x = -D/2, then a dashed inner line Tp further in. Both
            // run from -SupportLength/2 for the full length, and the dashed style has its own
            // attribute push.
            dxfVerticalLine(SupportLength, -D / 2, -(SupportLength / 2));
            PushAttrib();
            LineStyle(LineStyles.Dashed);
            dxfVerticalLine(SupportLength, -D / 2 + Tp, -(SupportLength / 2));
            PopAttrib();
        }

        public void dxfMemberBeamTWeb(double Length, double Height, double Thickness, bool IsWebDashed)
        {
            // The break width and depth come from Height; for example, Height 300 gives BrokenX 9
            // and BrokenY 30.
            dxfMemberBeamWeb(Length, Height, Thickness, Height * 0.03, Height * 0.1, IsWebDashed);
        }

        public void dxfMemberIFlange(double Length, double Height, double Thickness)
        {
            // Both flange lines use the same thickness and are never dashed.
            dxfMemberBeamFlange(Length, Height, Thickness, Thickness, Height * 0.03, Height * 0.1, false);
        }

        public void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation)
        {
            dxfMemberTFlange(Length, Height, Thickness, Rotation, false, false);
        }
        public void dxfMemberTFlange(double Length, double Height, double Thickness, int Rotation, bool doubleBrokenLine, bool leftBroken)
        {
            // Rotation picks which inner line is added. A value of 0 puts it Thickness below the
            // top edge, and 2 puts it Thickness above the bottom edge. Any other value leaves only
            // the outline.
            dxfMemberBeamBase(Length, Height, Height * .03, Height * 0.1, doubleBrokenLine, leftBroken);

            switch (Rotation)
            {
                case 0:
                    dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
                    break;
                case 2:
                    dxfHorizontalLine(Length, 0, -Height / 2 + Thickness);
                    break;
            }
        }

        public void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg)
        {
            dxfMemberTWeb(Length, Height, Thickness, DoubleSection, isRotation90deg, false, false);
        }
        public void dxfMemberTWeb(double Length, double Height, double Thickness, bool DoubleSection, bool isRotation90deg, bool doubleBrokenLine, bool leftBroken)
        {
            bool IsDashedWeb = false;

            // The web is dashed only for a single section turned 90 degrees. The non-short-circuit
            // & gives the same result as && for these two bool values.
            if (!DoubleSection & isRotation90deg) IsDashedWeb = true;

            dxfMemberBeamWeb(Length, Height, Thickness, Height * 0.03, Height * 0.1, IsDashedWeb, doubleBrokenLine, leftBroken);
        }

        public void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation)
        {
            dxfMemberLFlange(Length, Height, Thickness, DoubleSection, Rotation, false, false);
        }

        public void dxfMemberLFlange(double Length, double Height, double Thickness, bool DoubleSection, int Rotation, bool doubleBrokenLine, bool leftBroken)
        {
            // Rotations 0 and 1 put the leg line Thickness above the bottom edge; 2 and 3 put it
            // Thickness below the top edge. Rotations 1 and 2 are dashed unless DoubleSection is
            // set. Other values draw only the outline. The attribute push keeps the dashed style
            // from reaching later calls.
            dxfMemberBeamBase(Length, Height, Height * 0.03, Height * 0.1, doubleBrokenLine, leftBroken);

            this.PushAttrib();
            switch (Rotation)
            {
                case 0:
                    this.dxfHorizontalLine(Length, 0, -Height / 2 + Thickness);
                    break;
                case 1:
                    if (!DoubleSection)
                        this.LineStyle(LineStyles.Dashed);

                    this.dxfHorizontalLine(Length, 0, -Height / 2 + Thickness);
                    break;
                case 2:
                    if (!DoubleSection)
                        this.LineStyle(LineStyles.Dashed);

                    this.dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
                    break;
                case 3:
                    this.dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
                    break;
            }
            this.PopAttrib();
        }

        public void dxfMemberHSSRectangular(double Length, double Height, double Thickness, bool doubleBrokenLine)
        {
            dxfMemberBeamBase(Length, Height, Height * 0.03, Height * 0.1, doubleBrokenLine, false);

            this.PushAttrib();
            // Both inner wall lines of the rectangular tube are dashed, Thickness in from the
            // bottom edge and from the top edge.
            this.LineStyle(LineStyles.Dashed);
            this.dxfHorizontalLine(Length, 0, -Height / 2 + Thickness);
            this.dxfHorizontalLine(Length, 0, Height / 2 - Thickness);
            this.PopAttrib();
        }

        public void dxfMemberHSSRectangular(double Length, double Height, double Thickness)
        {
            dxfMemberHSSRectangular(Length, Height, Thickness, false);
        }

        public void dxfMemberGeneric(double Length, double Thickness, bool BrokeBothSides)
        {

            // BrokeBothSides selects a vertical outline broken at top and bottom, with Thickness
            // used as its width. Otherwise a horizontal outline is drawn, broken only at the right
            // end. The break depth is 20% of Thickness; for example, Thickness 50 gives BrokenX
            // 1.5 and BrokenY 10.
            if (BrokeBothSides)
                this.dxfMemberSupportBase(Length, Thickness, Thickness * 0.03, (Thickness * 0.1) * 2);
            else
                this.dxfMemberBeamBase(Length, Thickness, Thickness * 0.03, (Thickness * 0.1) * 2);
        }

        public void dxfMemberHSSCircular(double Length, double Height, double Thickness, bool doubleBrokenLine)
        {

            // PushAll saves the matrix and the attributes together, so both the translate and the
            // dashed style set below are undone at PopAll.
            this.PushAll();

            // The left end is either a circular break symbol centred on the axis and turned 180
            // degrees, or a straight line from -Height/2 to +Height/2. It is drawn before the
            // translate to the bottom edge.
            if (doubleBrokenLine)
            {
                this.PushMatrix();

                this.Rotate(180d);
                this.dxfVerticalCircularBrokenLine(Height);

                this.PopMatrix();
            }
            else
            {
                this.PushMatrix();
                this.Translate(0, -Height / 2d);
                this.dxfVerticalLine(Height);
                this.PopMatrix();
            }

            // From here the origin is the bottom edge. The outer lines lie at y = 0 and y =
            // Height, and the dashed inner wall lines at Thickness and Height - Thickness.
            this.Translate(0, -Height / 2d);
            this.dxfHorizontalLine(Length, 0, Height);
            this.dxfHorizontalLine(Length);

            this.LineStyle(LineStyles.Dashed);
            this.dxfHorizontalLine(Length, 0, Height - Thickness);
            this.dxfHorizontalLine(Length, 0, Thickness);

            this.PopAll();

            // Draws the right-end break symbol at x = Length on the axis. This happens after
            // PopAll has restored the caller's origin and style.
            this.PushMatrix();
            this.Translate(Length, 0d);
            this.dxfVerticalCircularBrokenLine(Height);
            this.PopMatrix();


        }

        public void dxfMemberHSSCircular(double Length, double Height, double Thickness)
        {
            this.dxfMemberHSSCircular(Length, Height, Thickness, false);
        }
        /// <summary>
        /// Draws a tube with a flattened end. First comes a rectangle FlattenedLength long and
        /// FlattenedWidth high, centred on the axis. Next, over FlatteningLength, the outer lines
        /// fan out from ±FlattenedWidth/2 to ±Diameter/2, with dashed inner lines Thickness inside
        /// them. A full round tube then starts at FlattenedLength + FlatteningLength. For example,
        /// Diameter 100, FlattenedWidth 20, FlattenedLength 50 and FlatteningLength 30 give slopes
        /// from (50, ±10) to (80, ±50), and the tube starts at x = 80.
        /// </summary>
        public void dxfMemberHSSCircularFlattened(double Length, double Diameter, double Thickness, double FlattenedWidth, double FlattenedLength, double FlatteningLength)
        {
            this.PushAll();

            this.Translate(0, -FlattenedWidth / 2d);
            this.dxfHorizontalLine(FlattenedLength);
            this.dxfVerticalLine(FlattenedWidth);
            this.dxfHorizontalLine(FlattenedLength, 0, FlattenedWidth);
            this.dxfVerticalLine(FlattenedWidth, FlattenedLength);

            this.PopAll();
            this.PushAll();

            this.Translate(FlattenedLength, 0d);

            // Each loop holds two vertices and so gives one sloping transition line.
            this.Begin(EElement.LineLoop);
            this.Vertex(0, -FlattenedWidth / 2d);
            this.Vertex(FlatteningLength, -Diameter / 2);
            this.End();

            this.Begin(EElement.LineLoop);
            this.Vertex(0, FlattenedWidth / 2d);
            this.Vertex(FlatteningLength, Diameter / 2);
            this.End();

            this.PopAll();
            this.PushAll();

            this.Translate(FlattenedLength, 0d);
            this.LineStyle(LineStyles.Dashed);

            this.Begin(EElement.LineLoop);
            this.Vertex(0, -FlattenedWidth / 2d + Thickness);
            this.Vertex(FlatteningLength, -Diameter / 2 + Thickness);
            this.End();

            this.Begin(EElement.LineLoop);
            this.Vertex(0, FlattenedWidth / 2d - Thickness);
            this.Vertex(FlatteningLength, Diameter / 2 - Thickness);
            this.End();

            this.PopAll();
            this.PushAll();

            this.Translate(FlattenedLength + FlatteningLength, 0);
            dxfMemberHSSCircular(Length, Diameter, Thickness);

            this.PopAll();
        }

        public void dxfMemberRoundBar(double Length, double Diameter)
        {
            // Draws a solid bar: a straight left end, top and bottom edges at ±Diameter/2 and a
            // circular break symbol at the right end. No inner lines are drawn.
            this.PushAll();

            this.Translate(0, -Diameter / 2d);
            this.dxfVerticalLine(Diameter);
            this.dxfHorizontalLine(Length, 0, Diameter);
            this.dxfHorizontalLine(Length);

            this.PopAll();

            this.PushMatrix();
            this.Translate(Length, 0d);
            this.dxfVerticalCircularBrokenLine(Diameter);
            this.PopMatrix();


        }

    }
}
