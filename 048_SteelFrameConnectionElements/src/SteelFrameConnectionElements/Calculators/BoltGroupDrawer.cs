/*
 * Draws a plan sketch of a bolt group into a DXF drawer. It shows a rectangular plate around the
 * bolts and each bolt hole with a blue arrow scaled to its force. It also marks the c.g., the IC
 * when one is given, and the applied force as an arrow, plus construction lines showing the IC
 * lever arm. Draw is the entry point and calls the private painters in a fixed order. Arrow
 * lengths, head sizes and label sizes all scale from one draw size: the diagonal of a range
 * spanning the bolts with edge distance, the force location and the IC. m_limits gathers plate and
 * arrow extents so that DrawBorder, called last, can frame them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;
using Polygon = Bentley.GeometryNET.Polygon;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    public class BoltGroupDrawer
    {
        /// <summary>
        /// Extents collected while drawing. Only DrawPlate and DrawArrow extend it, and DrawBorder
        /// reads and enlarges it, so DrawBorder has to run after them.
        /// </summary>
        private DRange2d m_limits = DRange2d.NullRange;

        private readonly double m_boltDiameter;
        /// <summary>
        /// Hole outline in coordinates relative to the bolt center; when null, a circle of the bolt
        /// diameter is drawn instead.
        /// </summary>
        private readonly Polygon m_hole;

        private readonly DVector2d m_force;
        private readonly DPoint2d m_forceLocation;

        private readonly DPoint2d m_centerOfGravity;
        /// <summary>
        /// When null, the IC mark and the force lines are skipped and GetRange leaves it out.
        /// </summary>
        private readonly DPoint2d? m_instantaneousCenter;

        /// <summary>
        /// Indexed in step with m_boltCoordinates, so it needs at least as many entries as there
        /// are coordinates.
        /// </summary>
        private readonly IReadOnlyList<DVector2d> m_boltForces;
        private readonly IReadOnlyList<DPoint2d> m_boltCoordinates;
        /// <summary>
        /// Added to the bolt bounding box on every side (X left and right, Y top and bottom) to
        /// give the plate outline.
        /// </summary>
        private readonly DVector2d m_edgeDistance;

        public BoltGroupDrawer(double boltDiameter,
                               Polygon hole,
                               DVector2d force,
                               DPoint2d forceLocation,
                               DPoint2d centerOfGravity,
                               DPoint2d? instantaneousCenter,
                               IReadOnlyList<DVector2d> boltForces,
                               IReadOnlyList<DPoint2d> boltCoordinates,
                               DVector2d edgeDistance)
        {
            m_boltDiameter = boltDiameter;
            m_hole = hole;
            m_force = force;
            m_forceLocation = forceLocation;
            m_centerOfGravity = centerOfGravity;
            m_instantaneousCenter = instantaneousCenter;
            m_boltForces = boltForces;
            m_boltCoordinates = boltCoordinates;
            m_edgeDistance = edgeDistance;
        }

        /// <summary>
        /// Example: bolts spanning 0..100 in X and 0..200 in Y with edge distance (40, 40) give
        /// -40..140 by -40..240 before the force location and IC are added. The second edge Extend
        /// only lowers Low, since High is already enlarged.
        /// </summary>
        private DRange2d GetRange()
        {
            DRange2d range = DRange2d.NullRange;

            range.Extend(m_boltCoordinates);
            range.Extend(range.High + m_edgeDistance);
            range.Extend(range.Low - m_edgeDistance);
            range.Extend(m_forceLocation);

            if (m_instantaneousCenter != null)
            {
                range.Extend(m_instantaneousCenter.Value);
            }

            return range;
        }

        /// <summary>
        /// Recomputed on every call. For the range above the diagonal is sqrt(180² + 280²) ≈ 332.9,
        /// so GetForceFactor gives about 49.9 and DrawPoint crosses are about 33.3 long.
        /// </summary>
        private double GetDrawSize()
        {
            return GetRange().DiagonalVector.Magnitude;
        }

        private double GetForceFactor()
        {
            return 0.15 * GetDrawSize();
        }

        /// <summary>
        /// Draws a shaft from p1 to p2 with a filled triangular head at p2, built in a frame whose
        /// X column points along the shaft.
        /// </summary>
        private void DrawArrow(DxfDrawing.IDxfGraphicsDrawer dxf, DPoint2d p1, DPoint2d p2, double headFactor)
        {
            DMatrix2d frame;

            // A zero-length shaft yields no frame, so nothing is drawn and m_limits stays
            // unchanged.
            if (!DMatrix2d.TryOrthogonalFrameFromXVector(p2 - p1, out frame))
            {
                return;
            }

            dxf.Line(p1.ToXYZ(), p2.ToXYZ());

            m_limits.Extend(p1);
            m_limits.Extend(p2);

            // Head tip at p2, with a base headFactor back along the shaft and half-width
            // 0.25·headFactor. For headFactor 1 pointing along +X, the corners are p2, p2 + (-1,
            // 0.25) and p2 + (-1, -0.25).
            DPoint2d[] arrow = 
            {
                p2,
                p2 - headFactor * frame.ColumnX + 0.25 * headFactor * frame.ColumnY,
                p2 - headFactor * frame.ColumnX - 0.25 * headFactor * frame.ColumnY,
            };

            dxf.Polygon(arrow.ToXYZ());
        }

        private void DrawBoltForces(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            dxf.PushAttribute();

            // Enumerable.Max throws on an empty force list. The largest force is drawn exactly
            // factor long and the others in proportion.
            double max = m_boltForces.Select(x => x.Magnitude).Max();
            double factor = GetForceFactor();

            for (int i = 0; i < m_boltCoordinates.Count; i++)
            {
                DPoint2d c = m_boltCoordinates[i];
                // Example: largest force 20 and factor 50 give a bolt carrying 10 an arrow 25
                // long.
                DVector2d force = (factor / max) * m_boltForces[i];

                dxf.Color(General.Core.Drawing.RGBAColor.Black);

                // The translation puts the hole at the bolt center. The matrix is popped before
                // DrawArrow so that the arrow and m_limits use plate coordinates.
                dxf.PushMatrix();
                dxf.Translate(c.X, c.Y);

                if (m_hole == null)
                {
                    dxf.Circumference(0.5 * m_boltDiameter);
                }
                else
                {
                    dxf.LineLoop(m_hole.Points().ToXYZ());
                }

                dxf.PopMatrix();

                dxf.Color(General.Core.Drawing.RGBAColor.Blue);
                DrawArrow(dxf, c, c + force, 0.2 * factor);
            }

            dxf.PopAttribute();
        }

        private void DrawPoint(DxfDrawing.IDxfGraphicsDrawer dxf, DPoint2d point, string text)
        {
            // The cross is a tenth of the draw size on each axis, and the label is half that
            // height. PushAll and PopAll keep the translation and colour from leaking into later
            // drawing.
            double size = 0.1 * GetDrawSize();

            dxf.PushAll();

            dxf.Color(General.Core.Drawing.RGBAColor.Navy);
            dxf.TextFontSize(0.5 * size);
            dxf.Translate(point.X, point.Y);
            dxf.Line(new xyz(-0.5 * size, 0), new xyz(0.5 * size, 0));
            dxf.Line(new xyz(0, -0.5 * size), new xyz(0, 0.5 * size));
            dxf.Text(" " + text);

            dxf.PopAll();
        }

        private void DrawInstantaneousCenter(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            if (m_instantaneousCenter == null)
            {
                return;
            }

            // Skips the IC mark when it lies within 1% of the draw size from the c.g., where the
            // two crosses would coincide.
            if (m_instantaneousCenter.Value.DistanceXY(m_centerOfGravity) < 0.01 * GetDrawSize())
            {
                return;
            }

            DrawPoint(dxf, m_instantaneousCenter.Value, "IC");
        }

        private void DrawElasticCenter(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            DrawPoint(dxf, m_centerOfGravity, "c.g.");
        }

        private void DrawForceLines(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            if (m_instantaneousCenter == null)
            {
                return;
            }

            // Rotates the IC offset into the force's frame and keeps only the component along the
            // force, which gives m, the foot of the perpendicular from the IC onto the line of
            // action. Example: a force along +Y at (0, 0) with the IC at (50, 10) gives m = (0,
            // 10), so the IC-to-m line is the 50-long lever arm.
            DMatrix2d toForce = DMatrix2d.Rotation(m_force.AngleFromX);
            DVector2d vx = toForce.MultiplyTranspose(m_instantaneousCenter.Value - m_forceLocation);
            DPoint2d m = m_forceLocation + toForce.Multiply(DVector2d.FromXY(vx.X, 0.0));

            dxf.PushAttribute();

            dxf.Color(General.Core.Drawing.RGBAColor.Silver);

            xyz d = m.ToXYZ();
            dxf.Line(m_instantaneousCenter.Value.ToXYZ(), d);
            dxf.Line(m_forceLocation.ToXYZ(), d);

            dxf.PopAttribute();
        }

        private void DrawForce(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            dxf.PushAttribute();
            dxf.Color(General.Core.Drawing.RGBAColor.Purple);

            double factor = GetForceFactor();
            // The arrow grows with the bolt count and is capped at 2.5: 4 bolts give 1.4, and 15
            // or more give 2.5.
            double scale = Math.Min(2.5, 0.1 * m_boltForces.Count + 1.0);

            DVector2d nf = m_force;
            nf.NormalizeInPlace();
            // The arrow ends at the force location and starts behind it along the unit force
            // direction, so its head marks the point of application.
            DrawArrow(dxf, m_forceLocation - scale * factor * nf, m_forceLocation, 0.2 * factor);

            dxf.PopAttribute();
        }

        private void DrawPlate(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            DRange2d bb = DRange2d.NullRange;
            bb.Extend(m_boltCoordinates);

            DPoint2d l = bb.Low - m_edgeDistance;
            DPoint2d h = bb.High + m_edgeDistance;

            DPoint2d[] plate =
            {
                DPoint2d.FromXY(l.X, l.Y),
                DPoint2d.FromXY(l.X, h.Y),
                DPoint2d.FromXY(h.X, h.Y),
                DPoint2d.FromXY(h.X, l.Y),
            };

            m_limits.Extend(plate);

            dxf.PushAttribute();
            dxf.Color(General.Core.Drawing.RGBAColor.Black);
            dxf.LineLoop(plate.ToXYZ());
            dxf.PopAttribute();
        }

        private void DrawBorder(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            // Enlarges the collected extents by 20% about their center. The transparent rectangle
            // only widens the drawing extents to leave a margin.
            m_limits.ScaleAboutCenter(1.2);

            DPoint2d l = m_limits.Low;
            DPoint2d h = m_limits.High;

            DPoint2d[] border =
            {
                DPoint2d.FromXY(l.X, l.Y),
                DPoint2d.FromXY(l.X, h.Y),
                DPoint2d.FromXY(h.X, h.Y),
                DPoint2d.FromXY(h.X, l.Y),
            };

            dxf.PushAttribute();
            dxf.Color(General.Core.Drawing.RGBAColor.Transparent);
            dxf.LineLoop(border.ToXYZ());
            dxf.PopAttribute();
        }

        public void Draw(DxfDrawing.IDxfGraphicsDrawer dxf)
        {
            // DrawBorder has to stay last, since it frames m_limits as extended by the plate and
            // the arrows drawn before it.
            DrawPlate(dxf);
            DrawBoltForces(dxf);
            DrawElasticCenter(dxf);
            DrawInstantaneousCenter(dxf);
            DrawForceLines(dxf);
            DrawForce(dxf);

            DrawBorder(dxf);
        }
    }
}
