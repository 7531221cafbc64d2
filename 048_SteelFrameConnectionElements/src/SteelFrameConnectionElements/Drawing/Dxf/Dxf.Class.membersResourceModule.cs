/*
 * Draws the side view of a tapered I-section from precomputed web corner points. The web is a
 * closed polygon, and the top and bottom flanges are quadrilaterals hung on its edges. Flange
 * depths are measured vertically, so each plate thickness is divided by the cosine of its slope
 * angle.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;
using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        /// <summary>
        /// Only arrays of 3 or 4 points draw anything. The top flange spans from x = 0 at
        /// WebCoordinates[0].y to the last point. In both cases the bottom flange uses points 1 and
        /// 2. For example, TopTf 10 at a 30° slope gives a vertical depth of 10 / 0.866 ≈ 11.55.
        /// </summary>
        public void dxfTaperedISectionLateral(xyz[] WebCoordinates, double TopTf, double BotTf, double TopSlopeAngle, double BotSlopeAngle)
        {
            switch (WebCoordinates.Length)
            {
                case 3:
                    this.Begin(EElement.LineLoop);
                    this.Vertex(WebCoordinates[0].x, WebCoordinates[0].y);
                    this.Vertex(WebCoordinates[1].x, WebCoordinates[1].y);
                    this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y);
                    this.End();

                    this.Begin(EElement.LineLoop);
                    this.Vertex(0, WebCoordinates[0].y);
                    this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y);
                    this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y + TopTf / Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
                    this.Vertex(0, WebCoordinates[0].y + TopTf / Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
                    this.End();

                    dxfTaperedISectionLateral_DrawBottomFlange(WebCoordinates, BotTf, BotSlopeAngle);

                    break;
                case 4:
                    this.Begin(EElement.LineLoop);
                    this.Vertex(WebCoordinates[0].x, WebCoordinates[0].y);
                    this.Vertex(WebCoordinates[1].x, WebCoordinates[1].y);
                    this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y);
                    this.Vertex(WebCoordinates[3].x, WebCoordinates[3].y);
                    this.End();

                    this.Begin(EElement.LineLoop);
                    this.Vertex(0, WebCoordinates[0].y);
                    this.Vertex(WebCoordinates[3].x, WebCoordinates[3].y);
                    this.Vertex(WebCoordinates[3].x, WebCoordinates[3].y + TopTf / Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
                    this.Vertex(0, WebCoordinates[0].y + TopTf / Math.Cos(MathEx.DegToRad(TopSlopeAngle)));
                    this.End();

                    dxfTaperedISectionLateral_DrawBottomFlange(WebCoordinates, BotTf, BotSlopeAngle);

                    break;
            }
        }

        /// <summary>
        /// The bottom flange hangs below the web edge, from x = 0 at WebCoordinates[1].y to
        /// WebCoordinates[2], with a depth of BotTf / cos(BotSlopeAngle).
        /// </summary>
        private void dxfTaperedISectionLateral_DrawBottomFlange(xyz[] WebCoordinates, double BotTf, double BotSlopeAngle)
        {
            this.Begin(EElement.LineLoop);
            this.Vertex(0, WebCoordinates[1].y);
            this.Vertex(0, WebCoordinates[1].y - BotTf / Math.Cos(MathEx.DegToRad(BotSlopeAngle)));
            this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y - BotTf / Math.Cos(MathEx.DegToRad(BotSlopeAngle)));
            this.Vertex(WebCoordinates[2].x, WebCoordinates[2].y);
            this.End();
        }
    }
}
