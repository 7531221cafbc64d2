/*
 * Draws a DXF sketch of a weld group. It shows an outline around the segment points, a scaled
 * force arrow at each segment, and markers for the center of gravity and, when given, the
 * instantaneous center, plus lines tying that center to the load's line of action and the applied
 * load arrow. Sizes are fractions of the diagonal of the range covering segments, load point and
 * center. m_limits gathers extents as the outline and arrows are drawn, so Draw runs DrawBorder
 * last to frame all of them.
 */
using Bentley.GeometryNET;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Calculators
{
	public class WeldGroupDrawer
	{
		private readonly DVector2d m_force;

		private readonly DPoint2d m_forceLocation;

		private readonly DPoint2d m_centerOfGravity;

		private readonly DPoint2d? m_instantaneousCenter;

		private readonly IReadOnlyList<DVector2d> m_segmentForces;

		/// <summary>
		/// Extents drawn so far; DrawArrow and DrawPlate extend it, and DrawBorder scales it.
		/// </summary>
		private DRange2d m_limits = DRange2d.NullRange;

		private readonly IReadOnlyList<DPoint2d> m_segmentPoints;

		private DRange2d GetRange()
		{
			DRange2d dRange2d = DRange2d.NullRange;
			dRange2d.Extend(m_segmentPoints);
			dRange2d.Extend(m_forceLocation);
			if (m_instantaneousCenter.HasValue)
			{
				dRange2d.Extend(m_instantaneousCenter.Value);
			}
			return dRange2d;
		}

		private double GetDrawSize()
		{
			return this.GetRange().DiagonalVector.Magnitude;
		}

		private double GetForceFactor()
		{
			return 0.15 * this.GetDrawSize();
		}

		/// <summary>
		/// A zero-length arrow draws nothing. The head is a triangle at p2, headFactor long and
		/// half headFactor wide.
		/// </summary>
		private void DrawArrow(IDxfGraphicsDrawer dxf, DPoint2d p1, DPoint2d p2, double headFactor)
		{
			if (!DMatrix2d.TryOrthogonalFrameFromXVector(p2 - p1, out var result))
			{
				return;
			}
			dxf.Line(Utilities.ToXYZ(p1), Utilities.ToXYZ(p2));
			m_limits.Extend(p1);
			m_limits.Extend(p2);
			DPoint2d[] points = new DPoint2d[3]
			{
			p2,
			p2 - headFactor * result.ColumnX + 0.25 * headFactor * result.ColumnY,
			p2 - headFactor * result.ColumnX - 0.25 * headFactor * result.ColumnY
			};
			dxf.Polygon(Utilities.ToXYZ(points));
		}

		/// <summary>
		/// Scales forces so the largest becomes 0.15 of the draw size; segmentForces is read by the
		/// index of segmentPoints, so it needs at least as many entries.
		/// </summary>
		private void DrawWeldForces(IDxfGraphicsDrawer dxf)
		{
			dxf.PushAttribute();
			double largestForce = m_segmentForces.Select((DVector2d x) => x.Magnitude).Max();
			double forceFactor = GetForceFactor();
			for (int i = 0; i < this.m_segmentPoints.Count; i++)
			{
				DPoint2d dPoint2d = this.m_segmentPoints[i];
				DVector2d dVector2d = forceFactor / largestForce * this.m_segmentForces[i];
				dxf.Color(RGBAColor.Blue);
				this.DrawArrow(dxf, dPoint2d, dPoint2d + dVector2d, 0.2 * forceFactor);
			}
			dxf.PopAttribute();
		}

		/// <summary>
		/// Draws a cross 10% of the draw size with a label at half that height; PushAll and PopAll
		/// undo the translation.
		/// </summary>
		private void DrawPoint(IDxfGraphicsDrawer dxf, DPoint2d point, string text)
		{
			double markerSize = 0.1 * this.GetDrawSize();
			dxf.PushAll();
			dxf.Color(RGBAColor.Navy);
			dxf.TextFontSize(0.5 * markerSize);
			dxf.Translate(point.X, point.Y);
			dxf.Line(new xyz(-0.5 * markerSize, 0.0), new xyz(0.5 * markerSize, 0.0));
			dxf.Line(new xyz(0.0, -0.5 * markerSize), new xyz(0.0, 0.5 * markerSize));
			dxf.Text(" " + text);
			dxf.PopAll();
		}

		private void DrawInstantaneousCenter(IDxfGraphicsDrawer dxf)
		{
			if (!m_instantaneousCenter.HasValue)
			{
				return;
			}
			// A center within 1% of the draw size from the c.g. would overlap the c.g. marker, so
			// it is not drawn.
			if (m_instantaneousCenter.Value.DistanceXY(m_centerOfGravity) < 0.01 * this.GetDrawSize())
			{
				return;
			}
			this.DrawPoint(dxf, this.m_instantaneousCenter.Value, "IC");
		}

		private void DrawElasticCenter(IDxfGraphicsDrawer dxf)
		{
			this.DrawPoint(dxf, m_centerOfGravity, "c.g.");
		}

		/// <summary>
		/// Projects the center onto the load's line of action by keeping only its along-load
		/// coordinate in a frame rotated to the load. Example: a load along X at (0,0) with the
		/// center at (30,40) gives p = (30,0), then lines (30,40)-(30,0) and (0,0)-(30,0).
		/// </summary>
		private void DrawForceLines(IDxfGraphicsDrawer dxf)
		{
			if (!m_instantaneousCenter.HasValue)
			{
				return;
			}
			DMatrix2d dMatrix2d = DMatrix2d.Rotation(m_force.AngleFromX);
			DVector2d dVector2d = dMatrix2d.MultiplyTranspose(m_instantaneousCenter.Value - m_forceLocation);
			DPoint2d p = m_forceLocation + dMatrix2d.Multiply(DVector2d.FromXY(dVector2d.X, 0.0));
			dxf.PushAttribute();
			dxf.Color(RGBAColor.Silver);
			xyz xyz = Utilities.ToXYZ(p);
			dxf.Line(Utilities.ToXYZ(m_instantaneousCenter.Value), xyz);
			dxf.Line(Utilities.ToXYZ(m_forceLocation), xyz);
			dxf.PopAttribute();
		}

		private void DrawForce(IDxfGraphicsDrawer dxf)
		{
			dxf.PushAttribute();
			dxf.Color(RGBAColor.Purple);
			// Length is 2.5 * 0.15 = 0.375 of the draw size, with the tip at the load point.
			double arrowLength = 2.5 * this.GetForceFactor();
			DVector2d dVector2d = m_force;
			dVector2d.NormalizeInPlace();
			this.DrawArrow(dxf, this.m_forceLocation - arrowLength * dVector2d, this.m_forceLocation, 0.1 * arrowLength);
			dxf.PopAttribute();
		}

		private void DrawPlate(IDxfGraphicsDrawer dxf)
		{
			DRange2d segmentRange = DRange2d.NullRange;
			segmentRange.Extend(this.m_segmentPoints);
			// Each margin is 10% of the span on the other axis, e.g. segments spanning 200 in X
			// and 50 in Y give an X margin of 5 and a Y margin of 20.
			double xMargin = 0.1 * Math.Abs(segmentRange.High.Y - segmentRange.Low.Y);
			double yMargin = 0.1 * Math.Abs(segmentRange.High.X - segmentRange.Low.X);
			DVector2d dVector2d = DVector2d.FromXY(xMargin, yMargin);
			DPoint2d dPoint2d = segmentRange.Low - dVector2d;
			DPoint2d dPoint2d2 = segmentRange.High + dVector2d;
			DPoint2d[] corners = new DPoint2d[4]
			{
			DPoint2d.FromXY(dPoint2d.X, dPoint2d.Y),
			DPoint2d.FromXY(dPoint2d.X, dPoint2d2.Y),
			DPoint2d.FromXY(dPoint2d2.X, dPoint2d2.Y),
			DPoint2d.FromXY(dPoint2d2.X, dPoint2d.Y)
			};
			m_limits.Extend(corners);
			dxf.PushAttribute();
			dxf.Color(RGBAColor.Black);
			dxf.LineLoop(Utilities.ToXYZ(corners));
			dxf.PopAttribute();
		}

		private void DrawBorder(IDxfGraphicsDrawer dxf)
		{
			// Scales the gathered extents by 1.2 about their center and draws them in a
			// transparent colour, so it must follow every step that extends m_limits.
			m_limits.ScaleAboutCenter(1.2);
			DPoint2d low = m_limits.Low;
			DPoint2d high = m_limits.High;
			DPoint2d[] points = new DPoint2d[4]
			{
			DPoint2d.FromXY(low.X, low.Y),
			DPoint2d.FromXY(low.X, high.Y),
			DPoint2d.FromXY(high.X, high.Y),
			DPoint2d.FromXY(high.X, low.Y)
			};
			dxf.PushAttribute();
			dxf.Color(RGBAColor.Transparent);
			dxf.LineLoop(Utilities.ToXYZ(points));
			dxf.PopAttribute();
		}

		public WeldGroupDrawer(DVector2d force, DPoint2d forceLocation, DPoint2d centerOfGravity, DPoint2d? instantaneousCenter, IReadOnlyList<DVector2d> segmentForces, IReadOnlyList<DPoint2d> segmentPoints)
		{
			m_force = force;
			m_forceLocation = forceLocation;
			m_centerOfGravity = centerOfGravity;
			m_instantaneousCenter = instantaneousCenter;
			m_segmentForces = segmentForces;
			m_segmentPoints = segmentPoints;
		}

		public void Draw(IDxfGraphicsDrawer dxf)
		{
			this.DrawPlate(dxf);
			this.DrawWeldForces(dxf);
			this.DrawElasticCenter(dxf);
			this.DrawInstantaneousCenter(dxf);
			this.DrawForceLines(dxf);
			this.DrawForce(dxf);
			this.DrawBorder(dxf);
		}
	}
}
