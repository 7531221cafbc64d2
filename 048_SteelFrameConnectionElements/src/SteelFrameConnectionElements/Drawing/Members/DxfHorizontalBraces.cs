/*
 * Draws plan-view horizontal braces into a DXF drawing through the shared m_dxf writer. Callers
 * queue each brace with AddBrace, optionally call BraceAtOppositeQuadrant, and then call DrawDXF.
 * BraceAtOppositeQuadrant changes the rotation used for every queued brace, so it only takes
 * effect if called before DrawDXF. DrawDXF works in two passes. It first draws a working-point
 * marker and a dashed local axis per brace on the reference-line layers. It then rotates each
 * brace to its skew angle and quadrant and dispatches to an L, T or double-angle outline on the
 * member layer.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Drawing.Members
{
    public class DxfHorizontalBraces
    {
        private IDxf m_dxf;
        private TOnDxfVariable m_onDxfVariable;
        /// <summary>
        /// Starts false and is only ever set to true by BraceAtOppositeQuadrant; while it is true,
        /// DrawBraceShape measures each brace's skew from 360 degrees instead of from 0.
        /// </summary>
        private bool m_atOppositeQuadrant;
        private void LeaderSectionMaterialVariables(MathExtensions.XYZ.xyz StartPos, Int32[] Location, Int32[] VarsName)
        {
            m_dxf.PushAttrib();
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Italic);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Rotation code passed to dxfMemberLFlange for a single angle: 0 for a brace on top and 2
        /// otherwise.
        /// </summary>
        private int AngleRotationForDrawing(bool isTopLocated) => isTopLocated ? 0 : 2;
        /// <summary>
        /// The double-angle outline uses code 1 instead of 2 for a brace that is not on top.
        /// </summary>
        private int DoubleAngleRotationForDrawing(bool isTopLocated) => isTopLocated ? 0 : 1;
        private void DrawBraceAngleShape(Drawing.Geometry.GeometryHorizontalBrace brace)
        {
            m_dxf.PushAll();
            try
            {
                // Shifts the angle so its leg sits relative to the brace line by half the leg
                // minus the eccentricity; for example, leg 4 and eccentricity 1 give a shift of 1.
                m_dxf.Translate(0.0, brace.AngleLegA / 2 - brace.AngleLegEccentricity);
                m_dxf.FlipVertical();
                // A continuous brace is drawn at twice its length, matching the reversed start
                // that DrawBraceShape sets up for it.
                m_dxf.dxfMemberLFlange(
                    brace.Continuous ? 2 * brace.Length : brace.Length,
                    brace.AngleLegA, brace.Section.T,
                    false,
                    AngleRotationForDrawing(brace.TopLocated),
                    brace.Continuous,
                    false);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }
        private void DrawBraceT2LShape(Drawing.Geometry.GeometryHorizontalBrace brace)
        {
            m_dxf.PushAll();
            try
            {
                // With the centre-to-leg distance at 0, the two angles are placed back to back
                // with no gap; a non-zero value would open a gap of twice that distance.
                double CtoLDist = 0;
                // For leg 4, the first angle is shifted by -2 before being mirrored.
                m_dxf.Translate(0.0, -brace.AngleLegA / 2 - CtoLDist);
                m_dxf.FlipVertical();
                m_dxf.dxfMemberLFlange(
                    brace.Continuous ? 2 * brace.Length : brace.Length,
                    brace.AngleLegA,
                    brace.Section.T,
                    false,
                    DoubleAngleRotationForDrawing(brace.TopLocated),
                    brace.Continuous,
                    false);

                // Both angles are doubled in length for continuous braces.
                m_dxf.Translate(0.0, -brace.AngleLegA - 2 * CtoLDist);
                // The earlier flip is still in effect, so the preceding -AngleLegA shift moves the
                // origin across the centreline in the unflipped frame, and this second flip
                // restores the orientation so the second angle mirrors the first.
                m_dxf.FlipVertical();
                m_dxf.dxfMemberLFlange(
                    brace.Continuous ? 2 * brace.Length : brace.Length,
                    brace.AngleLegA,
                    brace.Section.T,
                    false,
                    DoubleAngleRotationForDrawing(brace.TopLocated),
                    brace.Continuous,
                    false);

            }
            finally
            {
                m_dxf.PopAll();
            }

        }
        private void DrawBraceTeeShape(Drawing.Geometry.GeometryHorizontalBrace brace)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.FlipVertical();
                // The web outline is told to flip when the brace is not on top, which replaces the
                // rotation code used for the angle shapes.
                m_dxf.dxfMemberTWeb(
                    brace.Continuous ? 2 * brace.Length : brace.Length,
                    brace.Section.bf,
                    brace.Section.tw,
                    false,
                    !brace.TopLocated,
                    brace.Continuous,
                    false);
            }
            finally
            {
                m_dxf.PopAll();
            }

        }


        /// <summary>
        /// Draws a brace rotated to its skew angle and quadrant.
        /// </summary>
        private void DrawBraceShape(Drawing.Geometry.GeometryHorizontalBrace braceData, bool[] conditions)
        {
            // Index 0 of the flags is the skip flag; a skipped brace is still drawn if it is
            // continuous.
            if (conditions[0] == true && braceData.Continuous == false)
            {
                return;
            }

            m_dxf.PushAll();
            try
            {
                // The member is rotated so that 90 degrees minus the skew, less the quadrant's
                // integer value, lines up with the drawing x axis.
                if (m_atOppositeQuadrant)
                {
                    //Mirror/Flipping the whole Quad space Must add 360-SlopeAngle instead of just 360
                    m_dxf.Rotate(-(90 - (360 - braceData.SkewAngle) - (int)braceData.Quadrant));
                }
                else
                {
                    m_dxf.Rotate(-(90 - braceData.SkewAngle - (int)braceData.Quadrant));
                }

                // Moves the start of the member out from the working point by the setback before
                // any reversal.
                m_dxf.Translate(braceData.Setback, 0.0);
                if (braceData.Continuous)
                {
                    // For a continuous brace, the frame is turned back on itself and shifted by
                    // setback minus length, so with length 10 and setback 2 the origin ends up 10
                    // from the working point and the doubled 20-long member runs back across it.
                    m_dxf.Rotate(180.0);
                    m_dxf.Translate(-braceData.Length + braceData.Setback, 0.0);
                }
                // Index 1 of the flags is the vertical flip requested in AddBrace, applied after
                // the rotation and the continuous reversal.
                if (conditions[1] == true)
                {
                    m_dxf.FlipVertical();
                }

                switch (braceData.Section.Shape)
                {
                    case SectionShapes.L: { DrawBraceAngleShape(braceData); break; }
                    case SectionShapes.T: { DrawBraceTeeShape(braceData); break; }
                    case SectionShapes.T2L: { DrawBraceT2LShape(braceData); break; }
                    // Only L, T and T2L sections are handled here; any other shape throws.
                    default: throw new ArgumentException();
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }
        /// <summary>
        /// Keyed by the brace instance itself, and the value holds the two flags in the order skip,
        /// flip.
        /// </summary>
        private Dictionary<Drawing.Geometry.GeometryHorizontalBrace, bool[]> m_braces = new Dictionary<Drawing.Geometry.GeometryHorizontalBrace, bool[]>();
        public DxfHorizontalBraces(IDxf dxf, TOnDxfVariable onDXFVariable)
        {
            m_dxf = dxf;
            this.m_onDxfVariable = onDXFVariable;
        }
        /// <summary>
        /// Affects every brace drawn by a later DrawDXF call, including those already queued.
        /// </summary>
        public void BraceAtOppositeQuadrant()
        {
            m_atOppositeQuadrant = true;
        }
        public void AddBrace(
            Geometry.GeometryHorizontalBrace braceData,
            bool skipDrawing,
            bool flipV)
        {
            // The order of the flags matters: DrawBraceShape reads the skip flag at index 0 and
            // the flip flag at index 1.
            var parameters = new List<bool>
            {
                skipDrawing,
                flipV
            };

            // Adding the same brace instance twice throws, because Dictionary.Add rejects
            // duplicate keys.
            m_braces.Add(
                braceData,
                parameters.ToArray());
        }
        private void DrawWorkingPoint(IDxf Dxf, Geometry.GeometryHorizontalBrace braceData)
        {
            // The label font is 2 in and the marker radius is 0.15 in, both scaled by the unit
            // system's inch.
            var lineWidth = 2;
            var circleSize = 0.15;
            Dxf.PushAll();
            Dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
            Dxf.Layer(LanguageDXF.DxfLayerAxes);
            Dxf.FontSize(lineWidth * GlobalUnitSystem.Length.In);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
            Dxf.LineStyle(LineStyles.Continuous);
            Dxf.cdxfSolidCircle(circleSize * GlobalUnitSystem.Length.In);
            Dxf.Begin(EElement.Text);
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            Dxf.Text("w.p.");
            // The "w.p." text is anchored at its bottom centre, 1.2 times the marker size above
            // the origin (0.18 in), so it clears the circle.
            Dxf.Vertex(0.0, circleSize * 1.2 * GlobalUnitSystem.Length.In);
            Dxf.End();
            Dxf.PopAll();
        }
        private void DrawLocalAxisDxf(IDxf Dxf, Geometry.GeometryHorizontalBrace braceData)
        {
            Dxf.PushAttrib();
            try
            {
                Dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
                Dxf.Layer(LanguageDXF.DxfLayerAxes);
                Dxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
                Dxf.LineStyle(LineStyles.Dashed);
                Dxf.Begin(EElement.Lines);
                Dxf.Vertex(0.0, 0.0);
                // The dashed axis runs from the current origin along +x for the brace length; no
                // skew rotation is applied to it here.
                Dxf.Vertex(braceData.Length, 0.0);
                Dxf.End();
            }
            finally
            {

                Dxf.PopAttrib();
            }

        }
        public void DrawDXF()
        {
            m_dxf.PushAll();
            try
            {
                // All markers and axes are drawn at the shared origin in their own pushed state,
                // before any member outline.
                foreach (var brace in m_braces)
                {
                    DrawWorkingPoint(m_dxf, brace.Key);
                }
                foreach (var brace in m_braces)
                {
                    DrawLocalAxisDxf(m_dxf, brace.Key);
                }

            }
            finally
            {
                m_dxf.PopAll();
            }

            m_dxf.PushAll();
            try
            {
                // The layer and member-geometry settings are set once and inherited by every brace
                // outline, because DrawBraceShape pushes and pops around its own changes.
                m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
                m_dxf.Layer(LanguageDXF.DxfLayerMembers);
                m_dxf.MemberGeometry();
                foreach (var brace in m_braces)
                {
                    DrawBraceShape(brace.Key, brace.Value);
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }


    }
}
