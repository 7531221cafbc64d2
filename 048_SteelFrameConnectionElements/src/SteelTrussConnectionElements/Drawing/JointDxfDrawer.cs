/*
 * Draws a steel truss chord joint through an IDxf writer. The drawing covers the chord elevation
 * with break-symbol ends and hidden walls, branches trimmed against the chord face and each other,
 * axes, cross sections, labels, dimensions, welds, a weld symbol and reinforcing plates. Each step
 * brackets its work with Push/Pop of attributes or matrix and Begin/End inside try/finally, so
 * styles, layers and transforms are restored afterwards. The vertical, left and right branches are
 * read once in the constructor, and any of them may be null. Trimming and dimension points come
 * from GetSegmentLimits and GetIntersectionPoint, intersected with DSegment3d.IntersectXY, and
 * sizes scale with the chord span or m_branchLength.
 */
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;
using General.Core;
using General.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace SteelTrussConnectionElements.Drawing
{
    using SegmentList = IEnumerable<DSegment3d>;

    /// <summary>
    /// Callers build one drawer per joint and then call the public Draw methods. Apart from the
    /// IDxf stacks and the OnGetJointInfo handler they share only readonly fields, but
    /// DrawSideReinforcingPlates needs OnGetJointInfo set first.
    /// </summary>
    internal class JointDXFDrawer
    {
        /// <summary>
        /// Selects which neighbouring branch edges GetSegmentLimits adds as trimming lines for the
        /// branch being drawn.
        /// </summary>
        private enum BranchPosition
        {
            Vertical,
            Left,
            Right
        }

        /// <summary>
        /// Supplies the joint's X range (and a depth) on demand; only DrawSideReinforcingPlates
        /// calls it, and with no handler set that method draws nothing.
        /// </summary>
        public GetJointInfoFunc OnGetJointInfo { get; set; }

        private bool GetJointInfo(out double maxX, out double minX, out double depthZ)
        {
            // Outs are zeroed first because a null handler skips the invoke, and the method then
            // returns false through the ?? fallback.
            maxX = 0; minX = 0; depthZ = 0;
            return OnGetJointInfo?.Invoke(out maxX, out minX, out depthZ) ?? false;
        }

        /// <summary>
        /// Runs action with the given group layer, layer and color in effect. The PopAttrib in
        /// finally restores the previous attributes even when action throws, so layer choices do
        /// not carry into later drawing.
        /// </summary>
        private void SetLayer(string group, string layer, RGBAColor color, Action action)
        {
            m_dxf.PushAttrib();
            m_dxf.GroupLayer(group);
            m_dxf.Layer(layer);
            m_dxf.Color(color);
            try { action.Invoke(); }
            finally { m_dxf.PopAttrib(); }
        }

        /// <summary>
        /// Nests two attribute scopes. The outer one sets dimension size, line width, white text
        /// and justification, right-aligned when mirror is true (DrawBranchAngleDim passes true for
        /// the left branch). The inner one, from SetLayer, picks the member-dimensions layer, and
        /// both are popped in reverse order.
        /// </summary>
        private void SetMemberDimensionsLayer(Action action, bool mirror = false)
        {
            m_dxf.PushAttrib();
            m_dxf.DimSize(GetDimSize());
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.TextColor(RGBAColor.White);
            m_dxf.TextJustify(mirror ? HorizontalTextAlignment.Right : HorizontalTextAlignment.Left, VerticalTextAlignment.Middle);
            try { SetLayer(LanguageDXF.DxfGroupLayerDimensions, LanguageDXF.DxfLayerMemberDimensions, RGBAColor.White, action); }
            finally { m_dxf.PopAttrib(); }
        }

        /// <summary>
        /// Label scope: left/bottom justified white text stacked upwards on the labels layer;
        /// DrawLeader and DrawText draw inside it.
        /// </summary>
        private void SetMemberPropertiesLayer(Action action)
        {
            m_dxf.PushAttrib();
            m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            m_dxf.TextColor(RGBAColor.White);
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.TextDirection(EStackedTextDirection.Upwards);
            try { SetLayer(LanguageDXF.DxfGroupLayerLabels, LanguageDXF.DxfLayerMemberProperties, RGBAColor.White, action); }
            finally { m_dxf.PopAttrib(); }
        }

        /// <summary>
        /// Axis scope: dash-dot aqua lines on the reference-lines layer, used for the chord
        /// centreline and the branch axes.
        /// </summary>
        private void SetAxesLayer(Action action)
        {
            m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.LineStyle(LineStyles.DashDot);
            try { SetLayer(LanguageDXF.DxfGroupLayerReferenceLines, LanguageDXF.DxfLayerAxes, RGBAColor.Aqua, action); }
            finally { m_dxf.PopAttrib(); }
        }

        /// <summary>
        /// Draws a linear dimension on the member-dimensions layer; lengths below the tolerance are
        /// dropped inside DrawDim.
        /// </summary>
        private void DrawMemberDim(DPoint2d p1, DPoint2d p2)
        {
            SetMemberDimensionsLayer(() => DrawDim(p1, p2));
        }

        private void DrawDim(DPoint2d p1, DPoint2d p2)
        {
            var dim = (p2 - p1).Magnitude;

            // Dimensions shorter than GetLengthTolerance (0.01 in) are skipped, so a zero
            // eccentricity or two coincident points produce no dimension instead of a 0 label.
            if (dim < GetLengthTolerance())
                return;

            m_dxf.Begin(EElement.Dim);
            try
            {
                // The label is the measured length formatted as a Length quantity; the vertices
                // stay in model coordinates.
                var q_dim = dim.FromDataType(DataType.Length);
                m_dxf.Text(q_dim.ToSmartStringDXF());
                m_dxf.Vertex(p1.X, p1.Y);
                m_dxf.Vertex(p2.X, p2.Y);
            }
            finally
            {
                m_dxf.End();
            }
        }

        /// <summary>
        /// Draws the angle between a diagonal branch and the chord face. It is centred where one
        /// branch edge (+radius for mirror, −radius otherwise) meets the chord-face line. If those
        /// lines do not intersect, nothing is drawn.
        /// </summary>
        private void DrawBranchAngleDim(BranchInfo branch, bool mirror)
        {
            if (branch == null)
                return;

            // The first limit is the chord top face line (Depth/2 plus any cover plate) for every
            // position.
            var xSegment = GetSegmentLimits(BranchPosition.Vertical).FirstOrDefault();
            var point = branch.Transform * DPoint2d.FromXY(0, (mirror ? 1 : -1) * branch.Section.Radius);
            var ySegment = new DSegment3d(point, point + branch.Transform.ColumnX);

            if (!DSegment3d.IntersectXY(xSegment, ySegment,
                    out _, out var divisionPoint, out _, out _)) return;

            // Arc radius and label distance are 30% of the branch length, e.g. 150 for a 500
            // branch.
            var deltaDimRadius = 0.3 * m_branchLength;

            SetMemberDimensionsLayer(() =>
            {
                m_dxf.Begin(EElement.ArrowArcs);
                try
                {
                    // Worked example: a left branch at AngleDeg 135 (mirror) gets an arc from 135°
                    // to 180°, labelled 45° at 157.5°. A right branch at 45° gets an arc from 0°
                    // to 45°, labelled 45° at 22.5°.
                    if (mirror)
                        m_dxf.Angles(branch.AngleDeg, 180, EArrowPosition.InBoth);
                    else
                        m_dxf.Angles(0, branch.AngleDeg, EArrowPosition.InBoth);

                    m_dxf.Radius(deltaDimRadius);
                    m_dxf.Vertex(divisionPoint.X, divisionPoint.Y);
                }
                finally
                {
                    m_dxf.End();
                }

                m_dxf.Begin(EElement.Text);
                try
                {
                    // midAngle bisects the arc just drawn and is converted to radians for Cos and
                    // Sin.
                    var midAngle = ((mirror ? 180 + branch.AngleDeg : branch.AngleDeg) / 2) * Math.PI / 180;
                    m_dxf.Text($"{(mirror ? 180 - branch.AngleDeg : branch.AngleDeg).ToSmartStringDXF(DataType.Angle)}°");
                    m_dxf.Vertex(divisionPoint.X + deltaDimRadius * Math.Cos(midAngle),
                                 divisionPoint.Y + deltaDimRadius * Math.Sin(midAngle));
                }
                finally
                {
                    m_dxf.End();
                }

            }, mirror);
        }

        /// <summary>
        /// Smallest length treated as non-zero: 0.01 inch in internal units, used to drop tiny
        /// dimensions and hidden overlap lines.
        /// </summary>
        private double GetLengthTolerance()
        {
            return 0.01 * Length.In;
        }

        /// <summary>
        /// Draws the break symbol for a cut round tube end around the current origin: three 90°
        /// arcs, two covering the full depth and a third over half of it bulging the other way,
        /// plus short inner-wall stubs. mirror = true turns the whole symbol through 180° about the
        /// origin.
        /// </summary>
        public void DrawCircularEnd(double diameter, double thicnkess, bool mirror)
        {
            var deltaAng = 90.0;
            // With deltaAng 90, rad = diameter/(4 sin 45°) ≈ 0.354·diameter and deltaCenter =
            // rad·cos 45° = diameter/4. An arc centred deltaCenter off the y axis therefore has
            // both ends on x = 0 and spans half the diameter. Example: diameter 100 gives rad ≈
            // 35.36 and deltaCenter 25.
            var rad = diameter / (4 * Math.Sin((deltaAng / 2) * Math.PI / 180));
            var deltaCenter = rad * Math.Cos((deltaAng / 2) * Math.PI / 180);
            // t and d reduce to d = diameter/4 − thickness, the height of the inner wall above the
            // upper arc's centre. dx is where that wall meets the arc: for diameter 100 and
            // thickness 5, d = 20 and dx = √(1250 − 400) − 25 ≈ 4.15.
            var t = rad - deltaCenter + thicnkess;
            var d = rad - t;
            var dx = Math.Sqrt(rad * rad - d * d) - deltaCenter;

            var rotMin = -deltaAng / 2;
            var rotMax = deltaAng / 2;
            var rotMinInvert = 180 - deltaAng / 2;
            var rotMaxInvert = 180 + deltaAng / 2;

            // sign flips the x offsets and the y of the third arc and of both stubs. The swaps
            // exchange the normal and inverted angle ranges so the arcs bulge the opposite way.
            var sign = 1.0;
            if (mirror)
            {
                sign = -1;
                MathUtils.Swap(ref rotMin, ref rotMinInvert);
                MathUtils.Swap(ref rotMax, ref rotMaxInvert);
            }

            m_dxf.Begin(EElement.Arcs);
            try
            {
                m_dxf.Angles(rotMin, rotMax, EArrowPosition.None);
                m_dxf.Radius(rad);
                m_dxf.Vertex(-sign * deltaCenter, diameter / 4);

                m_dxf.Angles(rotMin, rotMax, EArrowPosition.None);
                m_dxf.Radius(rad);
                m_dxf.Vertex(-sign * deltaCenter, -diameter / 4);

                m_dxf.Angles(rotMinInvert, rotMaxInvert, EArrowPosition.None);
                m_dxf.Radius(rad);
                m_dxf.Vertex(sign * deltaCenter, -sign * diameter / 4);
            }
            finally
            {
                m_dxf.End();
            }

            // Inner-wall stub from the arc to x = 0. The attribute push limits the dashed style to
            // this one strip.
            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.LineWidth(LineWidth.Normal);

            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(sign * dx, sign * (diameter / 2 - thicnkess));
                m_dxf.Vertex(0, sign * (diameter / 2 - thicnkess));
            }
            finally
            {
                m_dxf.End();
                m_dxf.PopAttrib();
            }

            // The opposite inner-wall stub, spanning −dx..dx, is drawn after PopAttrib, so it uses
            // whatever style the caller has active.
            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(-dx, sign * (-diameter / 2 + thicnkess));
                m_dxf.Vertex(dx, sign * (-diameter / 2 + thicnkess));
            }
            finally
            {
                m_dxf.End();
            }
        }

        /// <summary>
        /// Draws the zig-zag break symbol for a cut rectangular tube end around the current origin,
        /// with heigth across y; s negates every coordinate when mirror is set. Vertices come as
        /// start/end pairs: the lower half of the end line, the diagonal from (−width, −dimMax) to
        /// (width, dimMax), a short top tick, and the lower inner-wall stub.
        /// </summary>
        private void DrawRectangularEnd(double heigth, double thickness, bool mirror)
        {
            var s = mirror ? -1 : 1;
            var width = s * heigth / 6;
            var dimMax = s * heigth / 2;

            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(0, 0);
                m_dxf.Vertex(0, -dimMax);
                m_dxf.Vertex(-width, -dimMax);
                m_dxf.Vertex(width, dimMax);
                m_dxf.Vertex(0, dimMax);
                m_dxf.Vertex(width, dimMax);
                m_dxf.Vertex(0, -dimMax + s * thickness);
                // This end lies on the diagonal x = width·y/dimMax at the inner-wall height, which
                // gives (2t/h − 1)·width. Example: h 120 and t 6 give width 20 and dimMax 60, so
                // the stub ends at (−18, −54).
                m_dxf.Vertex((2 * thickness / heigth - 1) * width, -dimMax + s * thickness);
            }
            finally
            {
                m_dxf.End();
            }

            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.LineWidth(LineWidth.Normal);

            // Upper inner-wall stub, ending on the same diagonal at (1 − 2t/h)·width, e.g. (18,
            // 54) for the numbers above.
            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(0, dimMax - s * thickness);
                m_dxf.Vertex((1 - 2 * thickness / heigth) * width, dimMax - s * thickness);
            }
            finally
            {
                m_dxf.End();
                m_dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Margin of 10% (ExtraFactor) of the chord span, e.g. 100 for a span of 1000; used for
        /// axis overhang, label and leader offsets, and the weld symbol layout.
        /// </summary>
        private double GetDeltaChord()
        {
            return (m_maxX - m_minX) * ExtraFactor;
        }

        /// <summary>
        /// Dimension text and arrow size: 6% of the chord span, e.g. 60 for a span of 1000.
        /// </summary>
        private double GetDimSize()
        {
            return (m_maxX - m_minX) * 0.06;
        }

        /// <summary>
        /// Draws dashed chord inner faces at ±(radius − thickness) over the full span. It then
        /// draws the centreline at y = 0, extended by GetDeltaChord past each end, e.g. from −100
        /// to 1100 for a chord from 0 to 1000.
        /// </summary>
        private void DrawChordWalls(double thickness, double radius)
        {
            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.LineWidth(LineWidth.Normal);

            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(m_minX, radius - thickness);
                m_dxf.Vertex(m_maxX, radius - thickness);

                m_dxf.Vertex(m_minX, -radius + thickness);
                m_dxf.Vertex(m_maxX, -radius + thickness);
            }
            finally
            {
                m_dxf.End();
                m_dxf.PopAttrib();
            }

            var delta = GetDeltaChord();
            SetAxesLayer(() =>
            {
                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    m_dxf.Vertex(m_minX - delta, 0);
                    m_dxf.Vertex(m_maxX + delta, 0);
                }
                finally
                {
                    m_dxf.End();
                }
            });
        }

        private void DrawCircularChord(double thickness)
        {
            var diameter = m_chordJoint.Depth;

            // PushAll saves the full state. The second Translate adds to the first, so the right
            // end lands at m_maxX; the left end is the mirrored one.
            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(m_minX, 0);
                DrawCircularEnd(diameter, thickness, true);

                m_dxf.Translate(m_maxX - m_minX, 0);
                DrawCircularEnd(diameter, thickness, false);
            }
            finally
            {
                m_dxf.PopAll();
            }

            DrawChordWalls(thickness, diameter / 2);
        }

        private void DrawRectangularChord(double thickness)
        {
            // Same layout as DrawCircularChord with the zig-zag end; Depth serves as the section
            // height.
            var height = m_chordJoint.Depth;

            m_dxf.PushAll();
            try
            {
                m_dxf.Translate(m_minX, 0);
                DrawRectangularEnd(height, thickness, true);

                m_dxf.Translate(m_maxX - m_minX, 0);
                DrawRectangularEnd(height, thickness, false);
            }
            finally
            {
                m_dxf.PopAll();
            }

            DrawChordWalls(thickness, height / 2);
        }

        private double GetCoverPlateThickness()
        {
            // Only rectangular chords carry a cover plate; other chord types give 0, so the
            // chord-face line stays at Depth/2.
            return (m_chordJoint as RectangularChordJoint)?.CoverPlateThickness ?? 0;
        }

        /// <summary>
        /// Builds the lines that can cut a branch off near the chord. Entry 0 is the chord top
        /// face; further entries are a point on a neighbouring branch edge plus a unit direction.
        /// DrawBranchLine keeps the hit farthest along the branch, so a branch stops at the chord
        /// face or at a neighbour, whichever lies farther out.
        /// </summary>
        private SegmentList GetSegmentLimits(BranchPosition branchPosition)
        {
            var limits = new List<DSegment3d>();

            var p0 = DPoint2d.FromXY(0, m_chordJoint.Depth / 2 + GetCoverPlateThickness());
            limits.Add(new DSegment3d(p0, p0 + DVector2d.UnitX));

            switch (branchPosition)
            {
                case BranchPosition.Vertical:
                    // The vertical branch is bounded by the right branch's +radius edge and the
                    // left branch's −radius edge, but only when the joint is not overlapped;
                    // otherwise only the chord face trims it.
                    if (!m_chordJoint.Overlapped)
                    {
                        if (m_right != null)
                        {
                            var point = m_right.Transform * DPoint2d.FromXY(0, m_right.Section.Radius);
                            limits.Add(new DSegment3d(point, point + m_right.Transform.ColumnX));
                        }
                        if (m_left != null)
                        {
                            var point = m_left.Transform * DPoint2d.FromXY(0, -m_left.Section.Radius);
                            limits.Add(new DSegment3d(point, point + m_left.Transform.ColumnX));
                        }
                    }
                    break;
                case BranchPosition.Left:
                    // The left branch can be cut by the vertical's +radius edge, taken as a global
                    // vertical line, and by the right branch's +radius edge.
                    if (m_vertical != null)
                    {
                        var point = m_vertical.Transform * DPoint2d.FromXY(0, m_vertical.Section.Radius);
                        limits.Add(new DSegment3d(point, point + DVector2d.UnitY));
                    }
                    if (m_right != null)
                    {
                        var point = m_right.Transform * DPoint2d.FromXY(0, m_right.Section.Radius);
                        limits.Add(new DSegment3d(point, point + m_right.Transform.ColumnX));
                    }
                    break;
                case BranchPosition.Right:
                    // Mirror of the Left case: the vertical's −radius edge and the left branch's
                    // −radius edge.
                    if (m_vertical != null)
                    {
                        var point = m_vertical.Transform * DPoint2d.FromXY(0, -m_vertical.Section.Radius);
                        limits.Add(new DSegment3d(point, point + DVector2d.UnitY));
                    }
                    if (m_left != null)
                    {
                        var point = m_left.Transform * DPoint2d.FromXY(0, -m_left.Section.Radius);
                        limits.Add(new DSegment3d(point, point + m_left.Transform.ColumnX));
                    }
                    break;
            }

            return limits;
        }

        /// <summary>
        /// A point at local (0, offset) on the branch plus the branch's local x axis; offset
        /// ±radius gives an outer wall, 0 the axis.
        /// </summary>
        private DSegment3d CreateUnitXSegment(BranchInfo branch, double offset)
        {
            var point = branch.Transform * DPoint2d.FromXY(0, offset);
            return new DSegment3d(point, point + branch.Transform.ColumnX);
        }

        /// <summary>
        /// Finds the working point where the branch axes meet. With both diagonals their axes are
        /// intersected; with one diagonal it meets the vertical's axis, or the global y axis when
        /// there is no vertical. With no diagonal, or no intersection, the origin is returned.
        /// </summary>
        private DPoint2d GetIntersectionPoint()
        {
            var yAxisSegment = m_vertical == null ?
                new DSegment3d(DPoint2d.Zero, DPoint2d.UnitY) :
                new DSegment3d(m_vertical.Transform.Translation, m_vertical.Transform.Translation + DVector2d.UnitY);

            DSegment3d segment1, segment2;
            if (m_left != null && m_right != null)
            {
                segment1 = CreateUnitXSegment(m_left, 0);
                segment2 = CreateUnitXSegment(m_right, 0);
            }
            else if (m_left != null)
            {
                segment1 = CreateUnitXSegment(m_left, 0);
                segment2 = yAxisSegment;
            }
            else if (m_right != null)
            {
                segment1 = CreateUnitXSegment(m_right, 0);
                segment2 = yAxisSegment;
            }
            else
            {
                return DPoint2d.Zero;
            }

            // The point reported on segment1 is used, reduced to 2D.
            if (DSegment3d.IntersectXY(segment1, segment2, out _, out var p1, out _, out _))
            {
                return new DPoint2d(p1.X, p1.Y);
            }

            return DPoint2d.Zero;
        }

        /// <summary>
        /// Overload for a single trimming line, used by DrawBranchesAxis.
        /// </summary>
        private void DrawBranchLine(BranchInfo branch, DSegment3d limitSegment, double extraLength, double offset)
        {
            DrawBranchLine(branch, new[] { limitSegment }, extraLength, offset);
        }

        /// <summary>
        /// Draws one straight branch line at the given local offset from the axis. It starts at the
        /// intersection with the largest parameter along the line among limitSegments, pulled back
        /// by extraLength, and ends at local x = m_branchLength + extraLength. If no limit
        /// intersects, the start stays at the origin.
        /// </summary>
        private void DrawBranchLine(BranchInfo branch, SegmentList limitSegments, double extraLength, double offset)
        {
            if (branch == null)
                return;

            var point = DPoint3d.Zero;
            double maxCurveParam = double.NegativeInfinity;

            var xSegment = CreateUnitXSegment(branch, offset);
            foreach (var segment in limitSegments)
            {
                if (DSegment3d.IntersectXY(segment, xSegment,
                        out _, out _, out var curveParam, out var divisionPoint))
                {
                    if (curveParam > maxCurveParam)
                    {
                        maxCurveParam = curveParam;
                        point = divisionPoint;
                    }
                }
            }

            m_dxf.Begin(EElement.LineStrip);
            try
            {
                // Stepping back along ColumnX lets axis lines overhang the working point; with
                // extraLength 0 a wall starts exactly on its trim line.
                point = (DPoint3d)(point - (DPoint3d)(branch.Transform.ColumnX * extraLength));
                m_dxf.Vertex(point.X, point.Y);

                var endPoint = branch.Transform * DPoint2d.FromXY(m_branchLength + extraLength, offset);
                m_dxf.Vertex(endPoint.X, endPoint.Y);
            }
            finally
            {
                m_dxf.End();
            }
        }

        /// <summary>
        /// Draws the part of a branch wall hidden inside a neighbour in an overlapped joint, and
        /// needs at least two limits. point2 is the first limit hit, the chord face when it
        /// intersects since it is entry 0, and point the farthest hit. Nothing is drawn when they
        /// are closer than the tolerance, as when the farthest hit is the first one.
        /// </summary>
        private void DrawBranchLine(BranchInfo branch, SegmentList limitSegments, bool mirror)
        {
            if (branch == null || (limitSegments.Count() < 2))
                return;

            var point = DPoint3d.Zero;
            DPoint3d? point2 = null;
            double maxCurveParam = double.NegativeInfinity;

            // mirror selects the −radius wall (passed for the left branch) instead of the +radius
            // wall.
            var xSegment = CreateUnitXSegment(branch, (mirror ? -1 : 1) * branch.Section.Radius);
            foreach (var segment in limitSegments)
            {
                if (DSegment3d.IntersectXY(segment, xSegment,
                        out _, out _, out var curveParam, out var divisionPoint))
                {
                    point2 = point2 ?? divisionPoint;
                    if (curveParam > maxCurveParam)
                    {
                        maxCurveParam = curveParam;
                        point = divisionPoint;
                    }
                }
            }

            if ((point - point2.Value).Magnitude < GetLengthTolerance()) return;

            m_dxf.Begin(EElement.LineStrip);
            try
            {
                m_dxf.Vertex(point.X, point.Y);
                m_dxf.Vertex(point2.Value.X, point2.Value.Y);
            }
            finally
            {
                m_dxf.End();
            }
        }

        /// <summary>
        /// Places the branch cross section beyond its free end, rotated to the branch direction,
        /// with the branch description to its right. The centre sits at local x = m_branchLength +
        /// MaxRadius + 0.2·m_branchLength, e.g. 500 + 50 + 100 = 650.
        /// </summary>
        private void DrawBranchSection(BranchInfo branch)
        {
            if (branch == null)
                return;

            m_dxf.PushMatrix();
            try
            {
                var point = branch.Transform * DPoint2d.FromXY(m_branchLength + branch.Section.MaxRadius + 0.2 * m_branchLength, 0);

                m_dxf.Translate(point.X, point.Y);
                // Unlike DrawBranch, which turns by AngleDeg, this angle is recovered from the
                // transform's x axis with Atan2.
                m_dxf.Rotate(Math.Atan2(branch.Transform.ColumnX.Y, branch.Transform.ColumnX.X) * 180 / Math.PI);

                // Section types other than circular or rectangular tubes get only the description
                // text.
                if (branch.Section is CircularTubeSection circularSection)
                {
                    DrawCircularSection(circularSection);
                }
                else if (branch.Section is RectangularTubeSection rectSection)
                {
                    DrawRectangularSection(rectSection);
                }

                DrawText(DPoint2d.FromXY(branch.Section.RadiusX + 0.02 * m_branchLength, 0), branch.Description);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws outer and inner outlines as closed loops, taking each 3D profile point's Y and Z
        /// as drawing x and y. It then dimensions the height along the left side and the width
        /// along the top.
        /// </summary>
        private void DrawRectangularSection(RectangularTubeSection section)
        {
            void DrawSectionPoints(IReadOnlyList<DPoint3d> points)
            {
                m_dxf.Begin(EElement.LineLoop);
                try
                {
                    foreach (var point in points)
                    {
                        m_dxf.Vertex(point.Y, point.Z);
                    }
                }
                finally
                {
                    m_dxf.End();
                }
            }

            DrawSectionPoints(section.InnerPoints);
            DrawSectionPoints(section.OutterPoints);

            DrawMemberDim(DPoint2d.FromXY(-section.Width / 2, -section.Height / 2), DPoint2d.FromXY(-section.Width / 2, section.Height / 2));
            DrawMemberDim(DPoint2d.FromXY(-section.Width / 2, section.Height / 2), DPoint2d.FromXY(section.Width / 2, section.Height / 2));
        }

        private void DrawCircularSection(CircularTubeSection section)
        {
            // Outer and inner circles share the current origin; the only dimension is the outer
            // diameter, placed at x = −Radius.
            m_dxf.Begin(EElement.Circles);
            try
            {
                m_dxf.Radius(section.Radius);
                m_dxf.Vertex(0, 0);

                m_dxf.Radius(section.Radius - section.Thickness);
                m_dxf.Vertex(0, 0);
            }
            finally
            {
                m_dxf.End();
            }

            DrawMemberDim(DPoint2d.FromXY(-section.Radius, -section.Radius), DPoint2d.FromXY(-section.Radius, section.Radius));
        }

        /// <summary>
        /// Draws one branch: solid outer walls at ±radius and dashed inner walls at ±(radius −
        /// thickness), each trimmed by limits. The break symbol follows at the free end, then the
        /// cross section; a null branch draws nothing.
        /// </summary>
        private void DrawBranch(BranchInfo branch, SegmentList limits)
        {
            if (branch == null) return;

            DrawBranchLine(branch, limits, 0, branch.Section.Radius);
            DrawBranchLine(branch, limits, 0, -branch.Section.Radius);

            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.LineWidth(LineWidth.Normal);
            try
            {
                DrawBranchLine(branch, limits, 0, branch.Section.Radius - branch.Section.Thickness);
                DrawBranchLine(branch, limits, 0, -branch.Section.Radius + branch.Section.Thickness);
            }
            finally
            {
                m_dxf.PopAttrib();
            }

            m_dxf.PushMatrix();
            try
            {
                // The break symbol is built around its own origin, so the matrix is moved to the
                // branch end and turned by AngleDeg; its size argument is the full depth 2·Radius.
                var point = branch.Transform * DPoint2d.FromXY(m_branchLength, 0);

                m_dxf.Translate(point.X, point.Y);
                m_dxf.Rotate(branch.AngleDeg);

                if (branch.Section is CircularTubeSection)
                {
                    DrawCircularEnd(2.0 * branch.Section.Radius, branch.Section.Thickness, false);
                }
                if (branch.Section is RectangularTubeSection)
                {
                    DrawRectangularEnd(2.0 * branch.Section.Radius, branch.Section.Thickness, false);
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            DrawBranchSection(branch);
        }

        /// <summary>
        /// Wall-thickness dimension at 80% of the branch length. Mirror puts it on the −radius
        /// wall, otherwise on the +radius wall; e.g. radius 50, thickness 5 and branch 500 with
        /// mirror give local (400, −45) to (400, −50).
        /// </summary>
        private void DrawBranchThicknessDim(BranchInfo branch, bool mirror)
        {
            if (branch == null) return;

            var dimPosition = 0.8 * m_branchLength;

            if (mirror) // measure from inside
            {
                DrawMemberDim(branch.Transform * DPoint2d.FromXY(dimPosition, branch.Section.Thickness - branch.Section.Radius),
                              branch.Transform * DPoint2d.FromXY(dimPosition, -branch.Section.Radius));
            }
            else // measure from outside
            {
                DrawMemberDim(branch.Transform * DPoint2d.FromXY(dimPosition, branch.Section.Radius),
                              branch.Transform * DPoint2d.FromXY(dimPosition, branch.Section.Radius - branch.Section.Thickness));
            }
        }

        /// <summary>
        /// Draws a leader with text on the labels layer. Each non-empty line of text, split on CR
        /// or LF, is its own Text call; the vertices are p1, a knee 15% of the p1–p2 distance
        /// horizontally toward p2, and p2. Example: p1 (0,0) and p2 (30,−40) put the knee at (7.5,
        /// 0).
        /// </summary>
        private void DrawLeader(DPoint2d p1, DPoint2d p2, string text)
        {
            var delta = p2 - p1;

            SetMemberPropertiesLayer(() =>
            {
                m_dxf.Begin(EElement.Lines);
                try
                {
                    if (text != string.Empty)
                    {
                        var tokens = text.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in tokens)
                        {
                            m_dxf.Text(item);
                        }
                    }
                    m_dxf.Vertex(p1.X, p1.Y);
                    m_dxf.Vertex(p1.X + Math.Sign(delta.X) * 0.15 * delta.Magnitude, p1.Y);
                    m_dxf.Vertex(p2.X, p2.Y);
                }
                finally
                {
                    m_dxf.End();
                }
            });
        }

        /// <summary>
        /// Single-point text on the labels layer; text is split into lines as in DrawLeader, and an
        /// empty string adds no text lines.
        /// </summary>
        private void DrawText(DPoint2d point, string text)
        {
            SetMemberPropertiesLayer(() =>
            {
                m_dxf.Begin(EElement.Text);
                try
                {
                    if (text != string.Empty)
                    {
                        var tokens = text.Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var item in tokens)
                        {
                            m_dxf.Text(item);
                        }
                    }
                    m_dxf.Vertex(point.X, point.Y);
                }
                finally
                {
                    m_dxf.End();
                }
            });
        }

        /// <summary>
        /// Draws each effective weld polygon projected onto the X-Z plane. Polygons whose centroid
        /// cannot be computed are skipped. Only edges whose midpoint Y is at or above the centroid,
        /// within ExtraFactor·mm (0.1 mm), are kept.
        /// </summary>
        private void DrawWelds()
        {
            var weldTriangles = m_chordJoint.EffectiveWelds();

            foreach (var weldTriangle in weldTriangles)
            {
                var polygon = (CurveVector)new Polygon(weldTriangle);
                if (!polygon.CentroidNormalArea(out var centroid, out var normal, out double area))
                    continue;

                var meshList = new List<DSegment3d>();
                for (int i = 0; i < weldTriangle.Count; i++)
                {
                    // The modulo pairs the last point with the first, closing the polygon.
                    var segment = new DSegment3d(weldTriangle[i], weldTriangle[(i + 1) % weldTriangle.Count]);
                    if (segment.PointAtFraction(0.5).Y < centroid.Y - ExtraFactor * Length.mm)
                        continue;
                    meshList.Add(segment);
                }

                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    // Each kept edge is emitted as a start/end pair using its X and Z.
                    foreach (var item in meshList)
                    {
                        m_dxf.Vertex(item.StartPoint.X, item.StartPoint.Z);
                        m_dxf.Vertex(item.EndPoint.X, item.EndPoint.Z);
                    }
                }
                finally
                {
                    m_dxf.End();
                }
            }
        }

        private void DrawBranches()
        {
            // Order: the three branches with their trims, then wall-thickness dims (left
            // mirrored), then angle dims for the diagonals only, then the dashed overlap lines.
            DrawBranch(m_vertical, GetSegmentLimits(BranchPosition.Vertical));
            DrawBranch(m_left, GetSegmentLimits(BranchPosition.Left));
            DrawBranch(m_right, GetSegmentLimits(BranchPosition.Right));

            DrawBranchThicknessDim(m_vertical, false);
            DrawBranchThicknessDim(m_left, true);
            DrawBranchThicknessDim(m_right, false);

            DrawBranchAngleDim(m_left, true);
            DrawBranchAngleDim(m_right, false);

            DrawOverlapedExtraLines();
        }

        private void DrawOverlapedExtraLines()
        {
            // Dashed hidden wall parts for overlapped joints: the left branch's −radius wall and
            // the right branch's +radius wall, each against its own limits.
            m_dxf.PushAttrib();
            m_dxf.LineWidth(LineWidth.Normal);
            m_dxf.LineStyle(LineStyles.Dashed);
            try
            {
                DrawBranchLine(m_left, GetSegmentLimits(BranchPosition.Left), true);
                DrawBranchLine(m_right, GetSegmentLimits(BranchPosition.Right), false);
            }
            finally
            {
                m_dxf.PopAttrib();
            }
        }

        /// <summary>
        /// True only when exactly two of the three branch slots are filled.
        /// </summary>
        private bool IsTwoBranchesJoint()
        {
            var branchCounts = 0;
            if (m_vertical != null) ++branchCounts;
            if (m_left != null) ++branchCounts;
            if (m_right != null) ++branchCounts;

            return branchCounts == 2;
        }

        /// <summary>
        /// On the axes layer, every branch axis starts at the working point from
        /// GetIntersectionPoint and overhangs it and the free end by 10% of m_branchLength. The
        /// vertical axis is cut by a horizontal line through that point, and the diagonals by a
        /// vertical one.
        /// </summary>
        private void DrawBranchesAxis()
        {
            SetAxesLayer(() =>
            {
                var point = GetIntersectionPoint();

                var eExtraLength = ExtraFactor * m_branchLength;
                var xSegment = new DSegment3d(point, point + DPoint2d.UnitY);

                DrawBranchLine(m_vertical, new DSegment3d(point, point + DPoint2d.UnitX), eExtraLength, 0);
                DrawBranchLine(m_left, xSegment, eExtraLength, 0);
                DrawBranchLine(m_right, xSegment, eExtraLength, 0);
            });
        }

        /// <summary>
        /// Dimensions the distance from the working point to the chord axis (y = 0) at the same x,
        /// passing the lower point first. A zero eccentricity falls below the tolerance and is not
        /// drawn.
        /// </summary>
        private void DrawEccentricityDim()
        {
            var point = GetIntersectionPoint();
            var xPoint = DPoint2d.FromXY(point.X, 0);

            if (point.Y < 0)
                DrawMemberDim(point, xPoint);
            else
                DrawMemberDim(xPoint, point);
        }

        /// <summary>
        /// Dimensions along the chord face between two branch edges, but is skipped when all three
        /// branches exist. segment1 is the left branch's −radius edge, else the vertical's −radius
        /// edge; segment2 is the right branch's +radius edge, else the vertical's +radius edge.
        /// With a single diagonal and no vertical, one stays null and nothing is drawn.
        /// </summary>
        private void DrawGapDim()
        {
            if (m_vertical != null && m_left != null && m_right != null)
                return;

            var xSegment = GetSegmentLimits(BranchPosition.Vertical).FirstOrDefault();
            DSegment3d? segment1 = null, segment2 = null;

            if (m_vertical != null)
            {
                var point1 = m_vertical.Transform * DPoint2d.FromXY(0, -m_vertical.Section.Radius);
                var point2 = m_vertical.Transform * DPoint2d.FromXY(0, m_vertical.Section.Radius);

                segment1 = new DSegment3d(point1, point1 + m_vertical.Transform.ColumnX);
                segment2 = new DSegment3d(point2, point2 + m_vertical.Transform.ColumnX);
            }

            if (m_left != null)
            {
                var point1 = m_left.Transform * DPoint2d.FromXY(0, -m_left.Section.Radius);
                segment1 = new DSegment3d(point1, point1 + m_left.Transform.ColumnX);
            }

            if (m_right != null)
            {
                var point2 = m_right.Transform * DPoint2d.FromXY(0, m_right.Section.Radius);
                segment2 = new DSegment3d(point2, point2 + m_right.Transform.ColumnX);
            }

            if (!segment1.HasValue || !segment2.HasValue)
                return;

            if (!DSegment3d.IntersectXY(xSegment, segment1.Value,
                out _, out var divisionPoint1, out _, out _))
                return;

            if (!DSegment3d.IntersectXY(xSegment, segment2.Value,
                out _, out var divisionPoint2, out _, out _))
                return;

            DrawMemberDim(DPoint2d.FromXY(divisionPoint1.X, divisionPoint1.Y), 
                          DPoint2d.FromXY(divisionPoint2.X, divisionPoint2.Y));
        }

        /// <summary>
        /// Leftmost weld point (smallest X) over all effective welds, returned as (X, Z) drawing
        /// coordinates; the origin when there are no weld points. It is the target of the weld
        /// symbol arrow.
        /// </summary>
        private DPoint2d GetMinimumWeldPoint()
        {
            DPoint2d? minPoint = null;

            foreach (var weldTriangle in m_chordJoint.EffectiveWelds())
            {
                foreach (var point in weldTriangle)
                {
                    if (minPoint == null || point.X < minPoint.Value.X)
                    {
                        minPoint = DPoint2d.FromXY(point.X, point.Z);
                    }
                }
            }

            if (minPoint.HasValue)
                return minPoint.Value;

            return DPoint2d.Zero;
        }

        const double Factor = 5;
        /// <summary>
        /// Shared 10% factor for margins, axis overhangs and symbol proportions.
        /// </summary>
        const double ExtraFactor = 0.1;

        /// <summary>
        /// Sole output target; its attribute and matrix stacks are what every method pushes and
        /// pops.
        /// </summary>
        readonly IDxf m_dxf;
        readonly ChordJoint m_chordJoint;
        /// <summary>
        /// Position of each branch's break symbol along its local x axis; it also scales axis
        /// overhangs, angle arcs, dimension positions and label offsets.
        /// </summary>
        readonly double m_branchLength;
        /// <summary>
        /// With m_minX, the chord extent in drawing x; the span drives GetDeltaChord and
        /// GetDimSize.
        /// </summary>
        readonly double m_maxX;
        readonly double m_minX;
        /// <summary>
        /// Any of the three branch fields may be null; each use checks or passes through a null
        /// guard.
        /// </summary>
        private readonly BranchInfo m_vertical;
        private readonly BranchInfo m_left;
        private readonly BranchInfo m_right;
        /// <summary>
        /// Picks the weld size label format in DrawWeldSymbol: a Length quantity when true, a
        /// fraction otherwise.
        /// </summary>
        private readonly bool m_weldSizeConventionalDimensions;

        public JointDXFDrawer(IDxf dxf, ChordJoint chordJoint,
                              double branchLength, double maxX, double minX, 
                              bool weldSizeConventionalDimensions)
        {
            m_dxf = dxf;
            m_chordJoint = chordJoint;
            m_branchLength = branchLength;
            m_maxX = maxX;
            m_minX = minX;
            // Branch infos are fetched once here and reused by every Draw call.
            m_vertical = m_chordJoint.GetVerticalBranchInfo();
            m_left = m_chordJoint.GetLeftBranchInfo();
            m_right = m_chordJoint.GetRightBranchInfo();
            m_weldSizeConventionalDimensions = weldSizeConventionalDimensions;
        }

        /// <summary>
        /// Draws the chord elevation for circular or rectangular chords, then its cross section to
        /// the right and a bottom wall thickness dimension near the right end. For a chord from 0
        /// to 1000, delta is 100, the section centre is at x = 1200 + MaxDepth/2, and the thickness
        /// dimension sits at x = 950.
        /// </summary>
        public void DrawChordMember()
        {
            if (m_chordJoint is CircularChordJoint circularJoint)
            {
                DrawCircularChord(circularJoint.Thickness);
            }
            else if (m_chordJoint is RectangularChordJoint rectangularJoint)
            {
                DrawRectangularChord(rectangularJoint.Thickness);
            }

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(m_maxX + 2 * GetDeltaChord() + m_chordJoint.MaxDepth / 2, 0);

                var desRadiusX = 0.0;
                if (m_chordJoint is CircularChordJoint circularJoint2)
                {
                    DrawCircularSection(new CircularTubeSection(circularJoint2.Radius, circularJoint2.Thickness));
                    desRadiusX = -circularJoint2.Radius;
                }
                else if (m_chordJoint is RectangularChordJoint rectangularJoint2)
                {
                    DrawRectangularSection(new RectangularTubeSection(rectangularJoint2.Height, rectangularJoint2.Width, rectangularJoint2.Thickness));
                    desRadiusX = -rectangularJoint2.Width / 2;
                }

                // The description sits at the section's left edge, ExtraFactor·m_branchLength
                // below the chord bottom.
                DrawText(DPoint2d.FromXY(desRadiusX, -m_chordJoint.Depth / 2 - ExtraFactor * m_branchLength), m_chordJoint.Description);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            DrawMemberDim(DPoint2d.FromXY(m_maxX - 0.5 * GetDeltaChord(), -m_chordJoint.Depth / 2),
                          DPoint2d.FromXY(m_maxX - 0.5 * GetDeltaChord(), m_chordJoint.Thickness - m_chordJoint.Depth / 2));
        }

        /// <summary>
        /// Draws the chord top face (y = Depth/2) as solid segments, with dashed gaps where
        /// circular-chord welds sit; flip mirrors it and opposite adds the bottom face.
        /// joinsSegments holds x breakpoints from m_maxX down to m_minX: even-to-odd pairs are
        /// solid, odd-to-even pairs dashed.
        /// </summary>
        public void DrawChordWall(bool flip, bool opposite)
        {
            double y = m_chordJoint.Depth / 2;

            List<double> joinsSegments = new List<double>();
            joinsSegments.Add(m_maxX);

            if (m_chordJoint is CircularChordJoint)
            {
                var weldTriangles = m_chordJoint.EffectiveWelds();

                foreach (var weldTriangle in weldTriangles)
                {
                    double? minX = null;
                    double? maxX = null;

                    // Per weld polygon, minX and maxX collect its X extent; the first point seeds
                    // both.
                    foreach (var point in weldTriangle)
                    {
                        if (minX is null && maxX is null)
                        {
                            minX = point.X;
                            maxX = point.X;
                            continue;
                        }
                        if (point.X < minX)
                        {
                            minX = point.X;
                            continue;
                        }
                        if (point.X > maxX)
                        {
                            maxX = point.X;
                        }
                    }

                    // A weld ending below the last breakpoint opens a new gap at maxX; otherwise
                    // the last breakpoint is dropped, merging this weld into the previous gap.
                    // This holds when welds come from high X to low X. Example: span 0..1000 and
                    // one weld over 400..600 give [1000, 600, 400, 0], so 1000–600 and 400–0 are
                    // solid and 600–400 dashed.
                    if (maxX != null)
                    {
                        if (maxX < joinsSegments.Last())
                        {
                            joinsSegments.Add((double)maxX);
                        }
                        else
                        {
                            joinsSegments.RemoveAt(joinsSegments.Count - 1);
                        }
                    }
                    if (minX != null)
                    {
                        joinsSegments.Add((double)minX);
                    }
                }
            }

            // For rectangular chords the list is just [m_maxX, m_minX]: one solid line and no
            // dashed part.
            joinsSegments.Add(m_minX);

            m_dxf.PushMatrix();
            try
            {
                // FlipVertical is applied inside the pushed matrix, so PopMatrix undoes it.
                if (flip)
                    m_dxf.FlipVertical();

                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    for (var i = 0; i < joinsSegments.Count / 2; i++)
                    {
                        m_dxf.Vertex(joinsSegments[2 * i], y);
                        m_dxf.Vertex(joinsSegments[2 * i + 1], y);
                    }
                    // The opposite face is always one solid line, regardless of welds.
                    if (opposite)
                    {
                        m_dxf.Vertex(m_minX, -y);
                        m_dxf.Vertex(m_maxX, -y);
                    }
                }
                finally
                {
                    m_dxf.End();
                }

                m_dxf.PushAttrib();
                m_dxf.LineStyle(LineStyles.Dashed);
                m_dxf.LineWidth(LineWidth.Normal);
                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    for (var i = 0; i < joinsSegments.Count / 2 - 1; i++)
                    {
                        m_dxf.Vertex(joinsSegments[2 * i + 1], y);
                        m_dxf.Vertex(joinsSegments[2 * i + 2], y);
                    }
                }
                finally
                {
                    m_dxf.End();
                    m_dxf.PopAttrib();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws everything on the branch side of the joint under an optional vertical flip: axes
        /// first, then branches with their dims, eccentricity, gap and welds.
        /// </summary>
        public void DrawBranchMembers(bool flip)
        {
            if (m_chordJoint == null)
                return;

            m_dxf.PushMatrix();
            try
            {
                if (flip)
                    m_dxf.FlipVertical();

                DrawBranchesAxis();
                DrawBranches();
                DrawEccentricityDim();
                DrawGapDim();
                DrawWelds();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the weld symbol on the dimensions layer: an arrow line from a reference point to
        /// the leftmost weld point, then, unless arrowOnly, a small circle, the reference line, the
        /// weld-type mark and the size text. For a chord from 0 to 1000, delta is 100 and
        /// deltaPoint 150, so the reference line runs from x 100 to 250 at y = Depth/4 with
        /// weldDelta 37.5.
        /// </summary>
        public void DrawWeldSymbol(TrussWeldType weldType, double weldSize, bool flip, bool arrowOnly)
        {
            SetMemberDimensionsLayer(() =>
            {
                var minPoint = GetMinimumWeldPoint();

                var deltaPoint = 1.5 * GetDeltaChord();
                var desY = m_chordJoint.Depth / 4;
                var minX = m_minX + GetDeltaChord();
                var pointX = minX + deltaPoint;
                var weldDelta = deltaPoint / 4;

                m_dxf.Begin(EElement.Lines);
                try
                {
                    m_dxf.Vertex(pointX, desY);
                    // This line is drawn without a flipped matrix, so flip negates the weld
                    // point's y directly.
                    m_dxf.Vertex(minPoint.X, (flip ? -1 : 1) * minPoint.Y);
                }
                finally
                {
                    m_dxf.End();
                }

                if (arrowOnly)
                    return;

                m_dxf.Begin(EElement.Circles);
                try
                {
                    m_dxf.Radius(ExtraFactor * deltaPoint);
                    m_dxf.Vertex(pointX, desY);
                }
                finally
                {
                    m_dxf.End();
                }

                m_dxf.Begin(EElement.LineStrip);
                try
                {
                    m_dxf.Vertex(minX, desY);
                    m_dxf.Vertex(pointX, desY);

                    // Each vertex pair is one stroke: a vertical leg at minX + 2·weldDelta, then a
                    // diagonal, from the leg's foot up to the line for Fillet or from the leg's
                    // top down for PartialPenetration; FullPenetration keeps only the leg.
                    m_dxf.Vertex(minX + 2 * weldDelta, desY);
                    m_dxf.Vertex(minX + 2 * weldDelta, desY - weldDelta);

                    switch (weldType)
                    {
                        case TrussWeldType.Fillet:
                            m_dxf.Vertex(minX + 2 * weldDelta, desY - weldDelta);
                            m_dxf.Vertex(minX + 3 * weldDelta, desY);
                            break;
                        case TrussWeldType.PartialPenetration:
                            m_dxf.Vertex(minX + 2 * weldDelta, desY);
                            m_dxf.Vertex(minX + 3 * weldDelta, desY - weldDelta);
                            break;
                        case TrussWeldType.FullPenetration:
                            break;
                    }
                }
                finally
                {
                    m_dxf.End();
                }

                // This right justification applies only inside the attribute scope pushed by
                // SetMemberDimensionsLayer.
                m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Middle);
                m_dxf.Begin(EElement.Text);
                try
                {
                    // The size label is a Length quantity when m_weldSizeConventionalDimensions is
                    // set, else MathUtils.ToFraction of the raw value.
                    if (m_weldSizeConventionalDimensions)
                    {
                        var q_weldSize = weldSize.FromDataType(DataType.Length);
                        m_dxf.Text(q_weldSize.ToSmartStringDXF());
                    }
                    else
                    {
                        m_dxf.Text(MathUtils.ToFraction(weldSize));
                    }    
                    m_dxf.Vertex(minX + 1.75 * weldDelta, desY - 0.5 * weldDelta);
                }
                finally
                {
                    m_dxf.End();
                }
            });
        }

        /// <summary>
        /// Draws a cover plate on the chord face, centred on the weld X range: a rectangle from y =
        /// Depth/2 to Depth/2 + cover thickness. A leader runs from GetDeltaChord right of its
        /// right edge to mid-thickness. For non-rectangular chords the cover thickness is 0, so the
        /// rectangle has zero height.
        /// </summary>
        public void DrawFlangeReinforcingPlate(bool flip, double length, string description)
        {
            m_dxf.PushMatrix();
            try
            {
                if (flip)
                    m_dxf.FlipVertical();

                m_chordJoint.GetWeldXLimits(out double minX, out double maxX);
                var deltaX = (minX + maxX) / 2;

                m_dxf.Begin(EElement.LineLoop);
                try
                {
                    m_dxf.Vertex(deltaX - length / 2, m_chordJoint.Depth / 2 + GetCoverPlateThickness());
                    m_dxf.Vertex(deltaX + length / 2, m_chordJoint.Depth / 2 + GetCoverPlateThickness());
                    m_dxf.Vertex(deltaX + length / 2, m_chordJoint.Depth / 2);
                    m_dxf.Vertex(deltaX - length / 2, m_chordJoint.Depth / 2);
                }
                finally
                {
                    m_dxf.End();
                }

                DrawLeader(DPoint2d.FromXY(deltaX + length / 2 + GetDeltaChord(), m_chordJoint.Depth / 4),
                           DPoint2d.FromXY(deltaX + length / 2, m_chordJoint.Depth / 2 + GetCoverPlateThickness() / 2), description);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws side plates as a rectangle over the full chord depth, centred on the X range
        /// returned by OnGetJointInfo, with a leader to its right edge at −Depth/4. With no
        /// handler, or when it returns false, nothing is drawn.
        /// </summary>
        public void DrawSideReinforcingPlates(double length, string description)
        {
            if (!GetJointInfo(out double maxX, out double minX, out double depthZ))
                return;

            var deltaX = (minX + maxX) / 2;

            m_dxf.Begin(EElement.LineLoop);
            try
            {
                m_dxf.Vertex(deltaX - length / 2, -m_chordJoint.Depth / 2);
                m_dxf.Vertex(deltaX + length / 2, -m_chordJoint.Depth / 2);
                m_dxf.Vertex(deltaX + length / 2, m_chordJoint.Depth / 2);
                m_dxf.Vertex(deltaX - length / 2, m_chordJoint.Depth / 2);
            }
            finally
            {
                m_dxf.End();
            }

            DrawLeader(DPoint2d.FromXY(deltaX + length / 2 + GetDeltaChord(), m_chordJoint.Depth / 4),
                       DPoint2d.FromXY(deltaX + length / 2, -m_chordJoint.Depth / 4), description);
        }
    }
}
