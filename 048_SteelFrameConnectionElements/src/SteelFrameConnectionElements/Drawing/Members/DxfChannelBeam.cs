/*
 * Draws a channel beam, with optional top and bottom copes, into a DXF drawing in a top, bottom or
 * lateral view. Each public method pushes the transform and moves the origin out by the setback.
 * It draws the full-section part of the beam with its right edge drawn using the broken sizes,
 * adds the coped pieces nearer the origin, then pops the transform. Private getters turn section,
 * cope and angle values into offsets and lengths. The top and bottom views draw the same pieces
 * and differ only in which cope, ct or cb, picks solid or dashed lines over dotted ones. In the
 * lateral views, vertices are emitted between Begin and End, so the order of the calls inside each
 * pair traces the outline.
 */
using System;
using ConnectionDesignFramework.Database;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using EElement = DxfDrawing.EElement;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class DxfChannelBeam
    {
        private readonly IDxf m_dxf;
        /// <summary>
        /// Judged by how the points use them, ct and cb are cope lengths along the top and bottom
        /// of the beam, and dc1 and dc2 are the depths cut down from the top and up from the
        /// bottom.
        /// </summary>
        private readonly RDrawingCoped m_coped;
        private readonly SectionC m_section;
        private readonly double m_length;
        /// <summary>
        /// Distance from the drawing origin to the beam end, applied as the first translation in
        /// every view.
        /// </summary>
        private readonly double m_setback;
        /// <summary>
        /// Both angles are in degrees and the constructor sets both to zero, so every skew and
        /// slope term below currently evaluates to cos 1, sin 0, tan 0.
        /// </summary>
        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;

        private double GetCosSlope()
        {
            return Math.Cos(MathEx.DegToRad(m_slopeAngle));
        }
        private double GetSinSlope()
        {
            return Math.Sin(MathEx.DegToRad(m_slopeAngle));
        }
        private double GetTanSlope()
        {
            return GetSinSlope() / GetCosSlope();
        }

        private double GetCosSkew()
        {
            return Math.Cos(MathEx.DegToRad(m_skewAngle));
        }
        private double GetSinSkew()
        {
            return Math.Sin(MathEx.DegToRad(m_skewAngle));
        }
        private double GetTanSkew()
        {
            return GetSinSkew() / GetCosSkew();
        }

        /// <summary>
        /// Break-line sizes scale with the smaller of flange width and depth; for example, bf = 100
        /// and d = 300 give X = 5 and Y = 20.
        /// </summary>
        private double GetBrokenX()
        {
            return Math.Min(m_section.bf, m_section.d) * 0.05;
        }
        private double GetBrokenY()
        {
            return Math.Min(m_section.bf, m_section.d) * 0.2;
        }

        private double GetDeltaEndBeamTwMiddle()
        {
            return m_section.tw / 2;
        }
        /// <summary>
        /// Piecewise-linear offset for the web line's end, driven by half the web thickness: it
        /// rises from 0 to Y as tw/2 goes to X, falls back to 0 by 2X, and is 0 beyond. With X = 5
        /// and Y = 20: tw = 8 gives 16, tw = 14 gives 20 − 0.4·20 = 12, and tw = 24 gives 0.
        /// </summary>
        private double GetDeltaEndBeam()
        {
            if (GetDeltaEndBeamTwMiddle() > GetBrokenX() * 2)
                return 0;
            if (GetDeltaEndBeamTwMiddle() > GetBrokenX())
                return GetBrokenY() - (GetDeltaEndBeamTwMiddle() - GetBrokenX()) / GetBrokenX() * GetBrokenY();
            return GetDeltaEndBeamTwMiddle() / GetBrokenX() * GetBrokenY();
        }

        /// <summary>
        /// The full-width outline starts past the longer cope, because up to that point at least
        /// one flange is cut away.
        /// </summary>
        private double GetStandardBeamTopViewDistanceOriginToInitialDraw()
        {
            return m_setback + Math.Max(m_coped.ct, m_coped.cb);
        }
        /// <summary>
        /// Length of the strip where only one flange is coped; for example, ct = 100 and cb = 60
        /// give 40.
        /// </summary>
        private double GetBeamTopViewForCopedSizeForDifferentCoped()
        {
            return Math.Abs(m_coped.ct - m_coped.cb);
        }
        /// <summary>
        /// Start of that strip; with setback 10 and the copes above it starts at 70 and ends at
        /// 110, where the standard outline begins.
        /// </summary>
        private double GetBeamTopViewForCopedDistanceOriginToInitialDraw()
        {
            return m_setback + Math.Min(m_coped.ct, m_coped.cb);
        }
        /// <summary>
        /// Length where both flanges are cut and only the web remains; zero when either cope is
        /// zero.
        /// </summary>
        private double GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped()
        {
            return Math.Min(m_coped.ct, m_coped.cb);
        }

        #region Lateral View
        /// <summary>
        /// Emits the first two strip vertices: the top-right corner, then the top-left corner moved
        /// right by ct, and raised along the slope, to where the top cope ends.
        /// </summary>
        private void DrawLateralViewGenerateTopPoints
            (
            TDxfDrawSlantedBeam dxfSlantedBeam
            )
        {
            xyz vBottomRightPoint = dxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(vBottomRightPoint.x, vBottomRightPoint.y);
            xyz vCurrentBottomLeftPoint = dxfSlantedBeam.GetTopLeftPoint();
            m_dxf.Vertex(vCurrentBottomLeftPoint.x + m_coped.ct, vCurrentBottomLeftPoint.y + m_coped.ct * GetTanSlope());
        }
        /// <summary>
        /// Emits the last two strip vertices, mirroring the top: the bottom-left corner moved by
        /// cb, then the bottom-right corner, which closes the outline.
        /// </summary>
        private void DrawLateralViewGenerateBottomPoints
            (
            TDxfDrawSlantedBeam dxfSlantedBeam
            )
        {
            xyz vCurrentBottomLeftPoint = dxfSlantedBeam.GetBottomLeftPoint();
            m_dxf.Vertex(vCurrentBottomLeftPoint.x + m_coped.cb, vCurrentBottomLeftPoint.y + m_coped.cb * GetTanSlope());
            xyz vBottomRightPoint = dxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(vBottomRightPoint.x, vBottomRightPoint.y);
        }
        /// <summary>
        /// Emits the four middle vertices of the strip, tracing the inner edges of the top and
        /// bottom cope notches on a separate cut-beam shape.
        /// </summary>
        private void GenerateCopedPointsForLateralView()
        {
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, m_length, m_section.d, m_slopeAngle);

            // The height is twice d/2 − dc1, so the top edge of this shape lies dc1 in from the
            // beam's half-depth; for example, d = 300 and dc1 = 40 give 220.
            dxfSlantedCutBeam.AssignNewSize(m_coped.ct, (m_section.d / 2 - m_coped.dc1) * 2);

            xyz vBottomRightPoint = dxfSlantedCutBeam.GetTopRightPoint();
            m_dxf.Vertex(vBottomRightPoint.x, vBottomRightPoint.y);
            xyz vCurrentBottomLeftPoint = dxfSlantedCutBeam.GetTopLeftPoint();
            m_dxf.Vertex(vCurrentBottomLeftPoint.x, vCurrentBottomLeftPoint.y);

            // Resizes the same shape for the bottom cope before its corners are read, so the top
            // and bottom notches can differ in length and depth.
            dxfSlantedCutBeam.AssignNewSize(m_coped.cb, (m_section.d / 2 - m_coped.dc2) * 2);

            xyz vWidthEndCuttedBeam = dxfSlantedCutBeam.GetBottomLeftPoint();
            m_dxf.Vertex(vWidthEndCuttedBeam.x, vWidthEndCuttedBeam.y);
            xyz vBottomEndCuttedBeam = dxfSlantedCutBeam.GetBottomRightPoint();
            m_dxf.Vertex(vBottomEndCuttedBeam.x, vBottomEndCuttedBeam.y);
        }
        /// <summary>
        /// Draws the inner top-flange line at tf below the top edge.
        /// </summary>
        private void DrawLateralViewTopFlangeLines
            (
            TDxfDrawSlantedBeam dxfSlantedBeam
            )
        {
            m_dxf.Begin(EElement.Lines);
            xyz vPoint = dxfSlantedBeam.GetTopLeftPoint();
            // A cope shallower than the flange leaves the flange line whole from the left end. A
            // deeper cope removes it along the cope length ct, so the line starts there.
            if (m_coped.dc1 < m_section.tf)
                m_dxf.Vertex(vPoint.x, vPoint.y - m_section.tf);
            else
                m_dxf.Vertex(vPoint.x + m_coped.ct, vPoint.y - m_section.tf + m_coped.ct * GetTanSlope());
            vPoint = dxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(vPoint.x, vPoint.y - m_section.tf);
            m_dxf.End();
        }
        private void DrawLateralViewBottomFlangeLines
            (
            TDxfDrawSlantedBeam dxfSlantedBeam
            )
        {
            m_dxf.Begin(EElement.Lines);
            xyz vPoint = dxfSlantedBeam.GetBottomLeftPoint();
            // Same rule for the bottom flange, using dc2 and cb.
            if (m_coped.dc2 < m_section.tf)
                m_dxf.Vertex(vPoint.x, vPoint.y + m_section.tf);
            else
                m_dxf.Vertex(vPoint.x + m_coped.cb, vPoint.y + m_section.tf + m_coped.cb * GetTanSlope());
            vPoint = dxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(vPoint.x, vPoint.y + m_section.tf);
            m_dxf.End();
        }
        /// <summary>
        /// Each point's x becomes the cut shape's width and its y sets the height to 2·(y − d/2);
        /// the bottom-right corner of that shape is emitted.
        /// </summary>
        private void DrawBeveledPointsForLateralViewGenerateTopPoint
            (
            TDxfDrawSlantedCutBeam dxfSlantedCutBeam,
            int index,
            bool invert,
            xyz[] points
            )
        {
            dxfSlantedCutBeam.AssignNewSize(points[index].x, (-m_section.d / 2 + points[index].y) * 2);
            xyz vwWidthEndCuttedBeam = dxfSlantedCutBeam.GetBottomRightPoint();
            m_dxf.Vertex(vwWidthEndCuttedBeam.x, vwWidthEndCuttedBeam.y);
        }
        /// <summary>
        /// The invert flag walks the points backwards, so the mirrored half continues the same
        /// strip from where the first half ended.
        /// </summary>
        private void DrawBeveledPointsForLateralViewGenerateTopPoints
            (
            bool invert,
            xyz[] points
            )
        {
            // For the mirrored half, the slope angle is passed negated.
            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, m_length, m_section.d, invert ? -m_slopeAngle : m_slopeAngle);
            for (int i = 0; i <= points.GetUpperBound(0); i++)
            {
                if (invert)
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfSlantedCutBeam, points.GetUpperBound(0) - i, invert, points);
                else
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfSlantedCutBeam, i, invert, points);
            }
        }
        private void DrawBeveledPointsForLateralView()
        {
            xyz[] bevelPoints;
            // Cope-aware points are used when a cope is enabled; otherwise plain bevel points come
            // from the flange thickness alone.
            if (m_coped.Enabled)
                DrawUtilities.GetCopedPointsForSectionI(m_coped.dc1, m_coped.ct, m_section.tf, m_section.k, out bevelPoints);
            else
                DrawUtilities.GetBeveledPointsForSectionI(m_section.tf, out bevelPoints);

            m_dxf.Begin(EElement.LineStrip);
            DrawBeveledPointsForLateralViewGenerateTopPoints(false, bevelPoints);
            // The mirror is pushed inside the open strip, so the bottom half's vertices join the
            // top half's in one continuous line, and popping restores the transform for later
            // drawing.
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawBeveledPointsForLateralViewGenerateTopPoints(true, bevelPoints);
            m_dxf.PopMatrix();
            m_dxf.End();
        }
        #endregion Beam Drawing in Lateral View

        #region Top and Bottom View
        private void DrawStandardBeamTopView()
        {
            m_dxf.PushMatrix();
            // Moves to the start of the full section along the skew, then down by bf/2 − tw/2, the
            // offset of the flange outline from the web line's origin.
            m_dxf.Translate(GetStandardBeamTopViewDistanceOriginToInitialDraw(), GetStandardBeamTopViewDistanceOriginToInitialDraw() * GetTanSkew() -
                            m_section.bf / 2 + m_section.tw / 2);

            // Length left after the longer cope, projected by the slope cosine.
            var dxfSlantedBeam = new TDxfDrawSlantedBeam(m_dxf, (m_length - Math.Max(m_coped.ct, m_coped.cb)) * GetCosSlope(), m_section.bf, m_skewAngle);
            // When the top cope is at least as long as the bottom one (within ZERO), the full
            // outline is drawn. Otherwise the left edge is dotted and only the right edge is drawn
            // with the broken sizes.
            if (m_coped.ct > m_coped.cb - MathEx.ZERO)
                dxfSlantedBeam.Draw(GetBrokenX(), GetBrokenY());
            else
            {
                dxfSlantedBeam.DrawOutLine();
                dxfSlantedBeam.DrawLeftLine(LineStyles.Dot);
                dxfSlantedBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            }

            // Undoes the flange offset, so the web line is drawn from the same y the web-only
            // strip uses.
            m_dxf.Translate(0, m_section.bf / 2 - m_section.tw / 2);
            dxfSlantedBeam.DrawWebLine(m_section.tw, GetDeltaEndBeam(), LineStyles.Dot);
            m_dxf.PopMatrix();
        }
        private void DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped(bool bottomView = false)
        {
            // Equal copes leave no one-flange strip, so nothing is drawn.
            if (GetBeamTopViewForCopedSizeForDifferentCoped() < MathEx.ZERO)
                return;

            m_dxf.PushMatrix();
            m_dxf.Translate(GetBeamTopViewForCopedDistanceOriginToInitialDraw(), GetBeamTopViewForCopedDistanceOriginToInitialDraw() * GetTanSkew() -
                            m_section.bf / 2 + m_section.tw / 2);

            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, GetBeamTopViewForCopedSizeForDifferentCoped(), m_section.bf, m_skewAngle);
            dxfSlantedCutBeam.DrawOutLine();
            dxfSlantedCutBeam.DrawLeftLine(LineStyles.Dashed);

            m_dxf.Translate(0, m_section.bf / 2 - m_section.tw / 2);
            // The web line is dashed when the cope of the side being viewed is the longer or equal
            // one, and dotted otherwise.
            if (bottomView ? m_coped.cb > m_coped.ct - MathEx.ZERO : m_coped.ct > m_coped.cb - MathEx.ZERO)
                dxfSlantedCutBeam.DrawWebLine(m_section.tw, 0, LineStyles.Dashed);
            else
                dxfSlantedCutBeam.DrawWebLine(m_section.tw, 0, LineStyles.Dot);

            m_dxf.PopMatrix();
        }
        private void DrawBeamTopViewForCopedSMallBeamForCoped()
        {
            if (GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped() < MathEx.ZERO)
                return;

            m_dxf.PushMatrix();
            // No flange offset is applied here, so this web-width strip sits where the other
            // pieces draw their web line.
            m_dxf.Translate(m_setback, m_setback * GetTanSkew());

            var dxfSlantedCutBeam = new TDxfDrawSlantedCutBeam(m_dxf, GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped(), m_section.tw, m_skewAngle);
            dxfSlantedCutBeam.DrawOutLine();
            dxfSlantedCutBeam.DrawLeftLine(LineStyles.Dashed);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Standard outline first, then the one-flange strip, then the web-only strip, walking back
        /// toward the setback.
        /// </summary>
        private void DrawBeamTopViewForCoped()
        {
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped();
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }

        private void DrawStandardBeamBottomView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(GetStandardBeamTopViewDistanceOriginToInitialDraw(), GetStandardBeamTopViewDistanceOriginToInitialDraw() * GetTanSkew() -
                            m_section.bf / 2 + m_section.tw / 2);

            var dxfSlantedBeam = new TDxfDrawSlantedBeam(m_dxf, (m_length - Math.Max(m_coped.ct, m_coped.cb)) * GetCosSlope(), m_section.bf, m_skewAngle);

            // Mirror of the top view: the bottom cope decides whether the full outline is drawn.
            if (m_coped.cb > m_coped.ct - MathEx.ZERO)
                dxfSlantedBeam.Draw(GetBrokenX(), GetBrokenY());
            else
            {
                dxfSlantedBeam.DrawOutLine();
                dxfSlantedBeam.DrawLeftLine(LineStyles.Dot);
                dxfSlantedBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            }

            m_dxf.Translate(0, m_section.bf / 2 - m_section.tw / 2);
            dxfSlantedBeam.DrawWebLine(m_section.tw, GetDeltaEndBeam(), LineStyles.Dot);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Bottom view reuses the top-view cope pieces, with the web line style chosen as seen from
        /// below.
        /// </summary>
        private void DrawBeamBottomViewForCoped()
        {
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped(bottomView: true);
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }
        #endregion Beam Drawing in Bottom view

        #region Constructor
        /// <summary>
        /// Skew and slope are fixed at zero here; no member changes them afterwards.
        /// </summary>
        public DxfChannelBeam
            (
            IDxf Dxf,
            SectionC section,
            RDrawingCoped coped,
            double length,
            double setback
            )
        {
            m_dxf = Dxf;
            m_section = section;
            m_coped = coped;
            m_length = length;
            m_setback = setback;
            m_skewAngle = 0;
            m_slopeAngle = 0;
        }
        #endregion Constructor

        #region Top Bottom and Lateral View
        /// <summary>
        /// Draws the uncoped part first, then the coped pieces; each helper restores the transform
        /// it pushed.
        /// </summary>
        public void DrawTopView()
        {
            DrawStandardBeamTopView();
            DrawBeamTopViewForCoped();
        }
        public void DrawBottomView()
        {
            DrawStandardBeamBottomView();
            DrawBeamBottomViewForCoped();
        }
        public void DrawLateralView
            (
            bool flipBeam
            )
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_setback, m_setback * GetTanSlope());
            // Lateral length is the beam length projected by the skew cosine, and the height is
            // the full depth d.
            var dxfSlantedBeam = new TDxfDrawSlantedBeam(m_dxf, m_length * GetCosSkew(), m_section.d, m_slopeAngle);
            dxfSlantedBeam.DrawRightLine(GetBrokenX(), GetBrokenY());

            // One strip runs top-right, along the top cope notch, through the bottom cope notch,
            // and out to the bottom-right.
            m_dxf.Begin(EElement.LineStrip);
            DrawLateralViewGenerateTopPoints(dxfSlantedBeam);
            GenerateCopedPointsForLateralView();
            DrawLateralViewGenerateBottomPoints(dxfSlantedBeam);
            m_dxf.End();

            // Restores the full size before the flange corners are read, since the flange helpers
            // offset from them.
            dxfSlantedBeam.AssignNewSize(m_length * GetCosSkew(), m_section.d);
            // When flipBeam is set, the flange lines are drawn dotted inside PushAttrib/PopAttrib,
            // so the dotted style does not carry over.
            if (flipBeam)
            {
                m_dxf.PushAttrib();
                m_dxf.LineStyle(LineStyles.Dot);
                DrawLateralViewTopFlangeLines(dxfSlantedBeam);
                m_dxf.PopAttrib();
            }
            else
                DrawLateralViewTopFlangeLines(dxfSlantedBeam);

            dxfSlantedBeam.AssignNewSize(m_length * GetCosSkew(), m_section.d);
            if (flipBeam)
            {
                m_dxf.PushAttrib();
                m_dxf.LineStyle(LineStyles.Dot);
                DrawLateralViewBottomFlangeLines(dxfSlantedBeam);
                m_dxf.PopAttrib();
            }
            else
                DrawLateralViewBottomFlangeLines(dxfSlantedBeam);

            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Draws the outline with flange lines, then the right edge, then the bevel or cope points
        /// as one mirrored strip.
        /// </summary>
        public void DrawCopedLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_setback, m_setback * GetTanSlope());
            var dxfSlantedBeam = new TDxfDrawSlantedBeam(m_dxf, m_length * GetCosSkew(), m_section.d, m_slopeAngle);
            dxfSlantedBeam.DrawOutLineWithFlangeLine(m_section.tf);
            dxfSlantedBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            DrawBeveledPointsForLateralView();
            m_dxf.PopMatrix();
        }
        #endregion TopBottomAndLateralView
    }
}
