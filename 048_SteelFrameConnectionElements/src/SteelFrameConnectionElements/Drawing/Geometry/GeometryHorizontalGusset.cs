/*
 * Computes the seven-point outline of a horizontal gusset plate between a column and two beams.
 * The beam offsets and the cuts around the column are stored first, and every read of Geometry or
 * IsGeometryValid rebuilds the points from them. An optional external cut replaces the square
 * outer corner with two vertices found from the brace skew angle and the connected length. When
 * that cut fails the validity test, Geometry returns the uncut corner instead.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Geometry
{

    /// <summary>
    /// Outline of a horizontal gusset plate as seven points. Call AssignInnerOffsetsAtBeamsSide and
    /// DefineCutsOnColumnSide before reading Geometry or IsGeometryValid. HasExternalCut, if it is
    /// used, may be called at any time before them.
    /// </summary>
    public class GeometryHorizontalGusset
    {
        private readonly double m_lengthOnFrontBeam;

        private readonly double m_lengthOnRightBeam;

        /// <summary>
        /// Points run 0 to 6 around the outline. Points 2 and 3 share the outer corner unless the
        /// external cut splits them, with 2 on the front beam edge and 3 on the right beam edge.
        /// </summary>
        private readonly xyz[] m_points = new xyz[7];

        private readonly bool m_columnIsLongitudinal;

        private double m_horizontalAxisOffset;

        private double m_verticalAxisOffset;

        private double m_cutToWebSide;

        private double m_cutToFlangeSide;

        private bool m_considerExternalCut;

        /// <summary>
        /// Only DefineCutsOnColumnSide sets this flag; the beam offsets have no such check and stay
        /// 0 if never assigned.
        /// </summary>
        private bool m_innerCutsAssigned;

        private double m_connectedLength;

        private double m_braceSkewAngle;

        /// <summary>
        /// Rebuilds every point from the stored offsets and reapplies the external cut recorded by
        /// HasExternalCut. Throws if the column-side cuts were never defined.
        /// </summary>
        private void CreateBaseGeometry()
        {
            if (!m_innerCutsAssigned)
                throw new Exception();

            m_points[0] = new xyz(m_verticalAxisOffset, m_cutToWebSide);
            m_points[1] = new xyz(m_verticalAxisOffset, m_cutToWebSide - m_lengthOnFrontBeam);
            NoCutGussetCornerCoordinates();
            m_points[4] = new xyz((m_cutToFlangeSide + m_lengthOnRightBeam), m_horizontalAxisOffset);
            m_points[5] = new xyz(m_cutToFlangeSide, m_horizontalAxisOffset);
            m_points[6] = new xyz(m_cutToFlangeSide, m_cutToWebSide);
            if (m_considerExternalCut)
                ApplyExternalCut();
        }

        private void ApplyExternalCut()
        {
            var sinSkew = MathEx.SinDeg(m_braceSkewAngle);
            var cosSkew = MathEx.CosDeg(m_braceSkewAngle);
            CreateFrontBeamCutVertex(m_connectedLength, cosSkew, sinSkew);
            CreateRightBeamCutVertex(m_connectedLength, cosSkew, sinSkew);
        }

        private bool ExternalCutIsValid()
        {
            var cond1 = m_points[3].y < m_points[4].y;
            var cond2 = m_points[2].x > m_points[1].y;
            // Geometry falls back to the uncut corner whenever this returns false.
            return !cond1 || !cond2;
        }

        private void NoCutGussetCornerCoordinates()
        {
            m_points[2] = new xyz((m_cutToFlangeSide + m_lengthOnRightBeam), (m_cutToWebSide - m_lengthOnFrontBeam));
            m_points[3] = m_points[2];
        }

        private void CreateRightBeamCutVertex(double connectorLength, double cosSkew, double sinSkew)
        {
            var referencePoint = m_points[6];
            var point = m_points[4];
            // l is the distance along the skewed brace to the right beam edge; e.g. a right length
            // of 100 at 45 degrees gives l = 141.42, and a connected length of 100 then gives
            // aprime = 41.42 below point 6.
            var l = (point.x - referencePoint.x) / sinSkew;
            var bx = l - connectorLength;
            var aprime = l*cosSkew - bx / cosSkew;
            var x = point.x;
            m_points[3] = new xyz(x, referencePoint.y - aprime);
        }

        private void CreateFrontBeamCutVertex(double connectorLength, double cosSkew, double sinSkew)
        {
            var referencePoint = m_points[6];
            var point = m_points[1];
            // This mirrors the right-beam case with sine and cosine swapped: a front length of 100
            // at 45 degrees with a connected length of 100 puts point 2 at 41.42 right of point 6.
            var l = (-point.y + referencePoint.y) / cosSkew;
            var bx = l - connectorLength;
            var aprime = l*sinSkew - bx/sinSkew;
            var y = point.y;
            m_points[2] = new xyz(referencePoint.x + aprime, y);
        }

        public GeometryHorizontalGusset(bool columnIsLongitudinal, double lengthOnFrontBeam, double lengthOnRightBeam)
        {
            m_columnIsLongitudinal = columnIsLongitudinal;
            m_lengthOnFrontBeam = lengthOnFrontBeam;
            m_lengthOnRightBeam = lengthOnRightBeam;
        }

        public void AssignInnerOffsetsAtBeamsSide(double rightBeamOffset, double frontBeamOffset)
        {
            // The axis each beam offset drives swaps with column orientation, and the horizontal
            // offset is negated, so a positive offset moves points 4 and 5 toward negative y.
            if (m_columnIsLongitudinal)
            {
                m_horizontalAxisOffset = -rightBeamOffset;
                m_verticalAxisOffset = frontBeamOffset;
            }
            else
            {
                m_horizontalAxisOffset = -frontBeamOffset;
                m_verticalAxisOffset = rightBeamOffset;
            }
        }

        public void DefineCutsOnColumnSide(double columnFrontDepth, double columnRightDepth, double frontBeamEccentricity, double rightBeamEccentricity, double columnClearance, double connectorSideOffset, bool considerInternalCut)
        {
            m_innerCutsAssigned = true;
            if (m_columnIsLongitudinal)
            {
                // Web-side cut example: column depth 300, eccentricity 0 and clearance 10 give
                // -160. With an internal cut, the flange side uses the clearance instead of the
                // connector side offset.
                m_cutToWebSide = -columnFrontDepth/2 - rightBeamEccentricity - columnClearance;
                if (!considerInternalCut)
                    m_cutToFlangeSide = columnRightDepth/2 + frontBeamEccentricity + connectorSideOffset;
                else
                    m_cutToFlangeSide = columnRightDepth/2 + frontBeamEccentricity + columnClearance;
            }
            else
            {
                if (!considerInternalCut)
                    m_cutToWebSide = -columnFrontDepth/2 - frontBeamEccentricity - connectorSideOffset;
                else
                    m_cutToWebSide = -columnFrontDepth/2 - frontBeamEccentricity - columnClearance;
                m_cutToFlangeSide = columnRightDepth/2 + rightBeamEccentricity + columnClearance;
            }
        }

        /// <summary>
        /// Records the external cut. The cut vertices are set each time Geometry or
        /// IsGeometryValid calls CreateBaseGeometry.
        /// </summary>
        public void HasExternalCut(double connectedLength, double braceSkewAngle)
        {
            m_considerExternalCut = true;
            m_connectedLength = connectedLength;
            m_braceSkewAngle = braceSkewAngle;
        }

        public bool IsGeometryValid
        {
            get
            {
                CreateBaseGeometry();
                return !m_considerExternalCut || ExternalCutIsValid();
            }
        }

        public xyz[] Geometry
        {
            get
            {
                // The returned array is the shared field, so the next read overwrites points a
                // caller still holds.
                CreateBaseGeometry();
                if (m_considerExternalCut && !ExternalCutIsValid())
                    NoCutGussetCornerCoordinates();
                return m_points;
            }
        }
    }
}
