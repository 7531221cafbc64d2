/*
 * Builds the outline of a tapered haunch as two point loops, a web polygon and a flange polygon,
 * from scalar dimensions stored at construction. The constructor computes nothing; the first read
 * of either property runs Calculate, which fills and caches both arrays for later reads. Lengths
 * run along the slope direction given by the angle in degrees and depths run down its
 * perpendicular, except the initial depth, which drops straight down from the origin.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Represents the geometry of a tapered haunch.
    /// </summary>
    public class HaunchGeometry
    {
        #region Fields

        private readonly DPoint3d m_origin;
        private readonly double m_drawingLength;
        private readonly double m_finalDepth;
        private readonly double m_flangeThickness;
        private readonly double m_initialDepth;
        private readonly double m_length;
        private readonly double m_slopeAngle;

        private DPoint3d[] m_webPoints;
        private DPoint3d[] m_flangePoints;

        #endregion

        #region Private Methods

        private void Calculate()
        {
            // Both arrays are filled in one run, and every input is readonly, so the cached result
            // never goes stale.
            if (m_webPoints != null && m_flangePoints != null)
                return;

            var slopeAngle = Angle.FromDegrees(m_slopeAngle);
            var slopeRotation = DMatrix3d.XYRotation(slopeAngle);
            // Flange thickness projected through the slope: 10 at 30 degrees gives 10 / 0.866,
            // about 11.55.
            double trueFlangeThickness = m_flangeThickness / Math.Cos(slopeAngle.Radians);
            // Keeps finalDepth - trueFlangeThickness, used below, from going negative.
            double finalDepth = Math.Max(m_finalDepth, trueFlangeThickness);

            // The line perpendicular to the slope, drawingLength along it from the origin's X at Y
            // = 0, bounds how far the haunch may reach.
            var terminalFlangeLine = DRay3d.FromOriginAndDirection(DPoint3d.FromXY(m_origin.X, 0) + m_drawingLength * slopeRotation.ColumnX, slopeRotation.ColumnY);
            var haunchEnd = m_origin + m_length * slopeRotation.ColumnX;
            var haunchLine = DRay3d.FromOriginAndDirection(m_origin, slopeRotation.ColumnX);

            DRay3d.IntersectXY(terminalFlangeLine, haunchLine, out var _, out var haunchTop, out var _, out var _);

            var oppositeHaunchFlange = haunchEnd - finalDepth * slopeRotation.ColumnY;
            var oppositeWebFlange = m_origin - m_initialDepth * DVector3d.UnitY;
            // oppositeShape sits one true flange thickness above the lower corner, and the line
            // through it runs parallel to the lower edge from oppositeWebFlange, tracing the inner
            // face of the lower flange.
            var oppositeShape = haunchEnd - (finalDepth - trueFlangeThickness) * slopeRotation.ColumnY;
            var oppositeFlangeLine = DRay3d.FromOriginAndDirection(oppositeShape, oppositeHaunchFlange - oppositeWebFlange);
            // If the haunch would pass the terminal line, its end and both lower points are moved
            // onto that line; for example, length 500 with haunchTop 400 away is cut back to 400.
            if (m_length > m_origin.Distance(haunchTop))
            {
                haunchEnd = haunchTop;
                var terminalWebLine = DRay3d.FromOriginAndTarget(oppositeWebFlange, oppositeHaunchFlange);
                DRay3d.IntersectXY(terminalFlangeLine, terminalWebLine, out var _, out oppositeHaunchFlange, out var _, out var _);
                DRay3d.IntersectXY(terminalFlangeLine, oppositeFlangeLine, out var _, out oppositeShape, out var _, out var _);
            }

            // The inner flange face meets the origin's vertical here, closing both polygons at the
            // start.
            DRay3d.IntersectXY(DRay3d.FromOriginAndDirection(m_origin, DVector3d.UnitY), oppositeFlangeLine, out var _, out var steppedShape, out var _, out var _);
            // With no clipping and finalDepth equal to trueFlangeThickness, these two points
            // coincide and the web becomes a triangle.
            if (haunchEnd != oppositeShape)
                m_webPoints = new DPoint3d[] { m_origin, haunchEnd, oppositeShape, steppedShape };
            else
                m_webPoints = new DPoint3d[] { m_origin, haunchEnd, steppedShape };
            m_flangePoints = new DPoint3d[] { steppedShape, oppositeShape, oppositeHaunchFlange, oppositeWebFlange };
        }

        #endregion

        #region Construction

        /// <summary>
        /// Constructs an instance of a tapered haunch geometry.
        /// </summary>
        /// <param name="origin">The origin of the haunch.</param>
        /// <param name="initialDepth">The initial depth of the haunch.</param>
        /// <param name="finalDepth">The final depth of the haunch.</param>
        /// <param name="length">The length of the haunch.</param>
        /// <param name="slopeAngle">The slope angle of the haunch.</param>
        /// <param name="drawingLength">The drawing length of the haunch.</param>
        /// <param name="flangeThickness">The flange thickness of ajoining beams.</param>
        public HaunchGeometry(DPoint3d origin, double initialDepth, double finalDepth, double length,
            double slopeAngle, double drawingLength, double flangeThickness)
        {
            m_origin = origin;
            m_initialDepth = initialDepth;
            m_finalDepth = finalDepth;
            m_length = length;
            m_slopeAngle = slopeAngle;
            m_drawingLength = drawingLength;
            m_flangeThickness = flangeThickness;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get web points.
        /// </summary>
        public IReadOnlyList<DPoint3d> WebPoints
        {
            get
            {
                // Only the first access computes; later reads return the cached array.
                Calculate();
                return m_webPoints;
            }
        }

        /// <summary>
        /// Get flange points.
        /// </summary>
        public IReadOnlyList<DPoint3d> FlangePoints
        {
            get
            {
                // Shares the cache with WebPoints, so reading either property first fills both.
                Calculate();
                return m_flangePoints;
            }
        }

        #endregion
    }
}
