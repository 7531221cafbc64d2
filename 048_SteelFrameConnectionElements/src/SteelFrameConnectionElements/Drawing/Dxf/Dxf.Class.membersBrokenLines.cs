/*
 * Builds the zig-zag break symbol used at the cut ends of members, and the pairs of web lines that
 * must end on it. dxfHorizontalBrokenLine draws the symbol, and the vertical variant reuses it by
 * rotating 90 degrees. GetDeltaEndBeam gives the zig-zag's sideways offset at half the web
 * thickness. The web-line helpers lengthen or shorten each of their lines by that offset so the
 * line meets the symbol.
 */
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        /// <summary>
        /// The line runs from -3·BrokenX to Length + 3·BrokenX, with the zig-zag centred at
        /// Length/2. For example, Length 100, BrokenX 3 and BrokenY 10 give x = -9, 44, 47 (y -10),
        /// 53 (y +10), 56 and 109.
        /// </summary>
        public void dxfHorizontalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini)
        {
            this.PushMatrix();

            this.Translate(Xini, Yini);
            this.Begin(EElement.LineStrip);
            this.PushAttrib();
            this.Color(dxfConnectionConstants.DXF_COLOR_BROKEN_LINE);
            this.Vertex(-BrokenX * 3, 0);
            this.Vertex(Length / 2 - 2 * BrokenX, 0);
            this.Vertex(Length / 2 - BrokenX, -BrokenY);
            this.Vertex(Length / 2 + BrokenX, BrokenY);
            this.Vertex(Length / 2 + 2 * BrokenX, 0);
            this.Vertex(Length + BrokenX * 3, 0);
            this.PopAttrib();
            this.End();

            this.PopMatrix();
        }

        public void dxfVerticalBrokenLine(double Length, double BrokenX, double BrokenY, double Xini, double Yini)
        {
            this.PushMatrix();

            this.Translate(Xini, Yini);
            this.Rotate(90);
            this.dxfHorizontalBrokenLine(Length, BrokenX, BrokenY, 0, 0);

            this.PopMatrix();
        }

        /// <summary>
        /// Returns the zig-zag's offset at a distance of Thickness/2 from its centre. The offset
        /// rises linearly to BrokenY at BrokenX, falls back to 0 at 2·BrokenX and stays 0 beyond
        /// that. For example, with BrokenX 3 and BrokenY 10, Thickness 4 gives 6.67, Thickness 8
        /// also gives 6.67, and Thickness 14 gives 0.
        /// </summary>
        public double GetDeltaEndBeam(double Thickness, double BrokenX, double BrokenY)
        {
            double DeltaEndBeam = 0;

            if (GetDeltaEndBeam_ThicknessMiddle(Thickness) > (BrokenX * 2))
                return DeltaEndBeam;

            DeltaEndBeam = GetDeltaEndBeam_ThicknessMiddle(Thickness) / BrokenX * BrokenY;

            if (GetDeltaEndBeam_ThicknessMiddle(Thickness) > BrokenX)
            {
                DeltaEndBeam = BrokenY - (GetDeltaEndBeam_ThicknessMiddle(Thickness) - BrokenX) / BrokenX * BrokenY;
            }

            return DeltaEndBeam;
        }

        private double GetDeltaEndBeam_ThicknessMiddle(double Thickness)
        {
            return Thickness / 2;
        }

        /// <summary>
        /// With PushInitialBroken false, both lines start at Xini and only their lengths change:
        /// the top line is Length - delta and the bottom line Length + delta, so their right ends
        /// meet a vertical break at x = Length. With true, both lengths stay at Length and the
        /// start points move instead.
        /// </summary>
        public void dxfHorizontalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini, double Yini, bool PushInitialBroken)
        {
            double TheDeltaEndBeam = GetDeltaEndBeam(Thickness, BrokenX, BrokenY);

            if (!PushInitialBroken)
            {
                dxfHorizontalLine(Length - TheDeltaEndBeam, Xini, Yini + Thickness / 2);
            }
            else
            {
                dxfHorizontalLine(Length, Xini + TheDeltaEndBeam, Yini + Thickness / 2);
            }

            if (!PushInitialBroken)
            {
                dxfHorizontalLine(Length + TheDeltaEndBeam, Xini, Yini - Thickness / 2);
            }
            else
            {
                dxfHorizontalLine(Length, Xini - TheDeltaEndBeam, Yini - Thickness / 2);
            }
        }

        /// <summary>
        /// The left line starts delta lower and the right line delta higher. This matches where a
        /// horizontal break symbol crosses x = ±Thickness/2, at both ends of the web.
        /// </summary>
        public void dxfVerticalBrokenLineWeb(double Length, double Thickness, double BrokenX, double BrokenY, double Xini, double Yini)
        {
            double TheDeltaEndBeam = GetDeltaEndBeam(Thickness, BrokenX, BrokenY);

            dxfVerticalLine(Length, Xini - Thickness / 2, Yini - TheDeltaEndBeam);
            dxfVerticalLine(Length, Xini + Thickness / 2, Yini + TheDeltaEndBeam);
        }
    }
}
