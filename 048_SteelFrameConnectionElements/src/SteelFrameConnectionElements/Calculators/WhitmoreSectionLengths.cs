/*
 * Computes Whitmore section lengths split across a gusset, a column and a beam, plus distances for
 * corner block shear and bolt edge checks. GetSignX and GetSignY mirror the gusset vertices into
 * the brace's quadrant. Chosen edges, given as vertex index pairs, are then intersected with
 * reference lines, and distances from m_ColumnX and m_BeamX to those intersections trim the
 * lengths. The overloads without index arrays use fixed pairs and need at least five vertices.
 */
using System;
using System.Collections;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Calculators
{
    public class WhitmoreSectionLengths
    {
        /// <summary>
        /// tan 30°, the spread of the Whitmore width on each side of the fastened length.
        /// </summary>
        public const double TAN30 = 0.577350269190;

        private readonly double m_colSideFastenedLength;
        private readonly double m_beamSideFastenedLength;
        private readonly xyz[] m_vertexes;
        private readonly xyz m_XPointColumn;
        private readonly xyz m_XPointBeam;
        private readonly xyz m_BeamX;
        private readonly xyz m_ColumnX;
        private readonly xyz m_NexPoint;
        private readonly BracePosition m_position;
        private readonly bool m_attachedToBeam;
        private readonly bool m_attachedToColumn;

        /// <summary>
        /// Returns +1 for right-hand positions and −1 otherwise; GetSignY returns +1 for upper
        /// positions.
        /// </summary>
        protected double GetSignX() => new ArrayList(new BracePosition[] { BracePosition.UpperRight, BracePosition.LowerRight }).Contains(m_position) ? 1 : -1;

        protected double GetSignY() => new ArrayList(new[] { BracePosition.UpperRight, BracePosition.UpperLeft }).Contains(m_position) ? 1 : -1;

        /// <summary>
        /// Only vertices pass through this; m_ColumnX, m_NexPoint and m_BeamX are used as given.
        /// </summary>
        private void ApplySigns(ref xyz Point)
        {
            Point = new xyz(GetSignX() * Point.x, GetSignY() * Point.y);
        }

        /// <summary>
        /// When the lines do not intersect, the result is a point at MathEx.INFINITE, so distances
        /// to it are huge and lose any Math.Min.
        /// </summary>
        private void GetIntersection(xyz Vertex1, xyz Vertex2, out xyz Intersection)
        {
            var limb = Vertex1;
            var beam = Vertex2;
            ApplySigns(ref limb);
            ApplySigns(ref beam);
            if (MathXYZ.CoplanarIntersection(m_ColumnX, m_NexPoint, limb, beam, out Intersection))
            {
                return;
            }
            Intersection = new xyz(MathExtensions.MathEx.INFINITE, MathExtensions.MathEx.INFINITE);
        }

        /// <summary>
        /// Intersects the mirrored edge with the line through initialPoint perpendicular to
        /// Vertex1-Vertex2 in the XY plane. The direction and the edge both use the mirrored
        /// vertices. Parallel lines give an INFINITE point.
        /// </summary>
        private void GetIntersectionPerpendicular(xyz initialPoint, xyz Vertex1, xyz Vertex2, out xyz Intersection)
        {
            var limb = Vertex1;
            var beam = Vertex2;
            ApplySigns(ref limb);
            ApplySigns(ref beam);
            var vector = beam.SubtractU(limb);
            var direction = vector.CrossBy(new xyz(0, 0, 1)).Unitary();
            var otherPoint = initialPoint + direction;

            if (MathXYZ.CoplanarIntersection(initialPoint, otherPoint, limb, beam, out Intersection))
            {
                return;
            }
            Intersection = new xyz(MathExtensions.MathEx.INFINITE, MathExtensions.MathEx.INFINITE);
        }

        public WhitmoreSectionLengths(double colSideFastenedLength, double beamSideFastenedLength,
            xyz[] vertexes, xyz XPointColumn, xyz XPointBeam, xyz beamX, xyz columnX, xyz nextPoint,
            BracePosition position, bool attachedToBeam, bool attachedToColumn)
        {
            m_colSideFastenedLength = colSideFastenedLength;
            m_beamSideFastenedLength = beamSideFastenedLength;
            m_vertexes = vertexes;
            m_XPointColumn = XPointColumn;
            m_XPointBeam = XPointBeam;
            m_BeamX = beamX;
            m_ColumnX = columnX;
            m_NexPoint = nextPoint;
            m_position = position;
            m_attachedToBeam = attachedToBeam;
            m_attachedToColumn = attachedToColumn;
        }

        public void Calculate(int[] indexesColumnSide, int[] indexesBeamSide, int[] indexesGussetColumnSide, int[] indexesGussetBeamSide,
           out double Lgus, out double Lcol, out double Lbeam)
        {
            // Lcol = 0.577 times the fastened length, so 200 gives 115.5. With Lbeam 86.6 (from
            // 150) and a 50 drop between the X points, Lgus starts at 252.1.
            Lcol = TAN30 * m_colSideFastenedLength;
            Lbeam = TAN30 * m_beamSideFastenedLength;
            Lgus = Lcol + Lbeam + Math.Abs(m_XPointColumn.y - m_XPointBeam.y);

            // All four edges are cut by the same m_ColumnX–m_NexPoint line, while beam-side
            // distances are still measured from m_BeamX.
            GetIntersection(m_vertexes[indexesColumnSide[0]], m_vertexes[indexesColumnSide[1]], out var intersectionColumnSide);
            GetIntersection(m_vertexes[indexesBeamSide[0]], m_vertexes[indexesBeamSide[1]], out var intersectionBeamSide);

            GetIntersection(m_vertexes[indexesGussetColumnSide[0]], m_vertexes[indexesGussetColumnSide[1]], out var intersectionGussetColumnSide);
            GetIntersection(m_vertexes[indexesGussetBeamSide[0]], m_vertexes[indexesGussetBeamSide[1]], out var intersectionGussetBeamSide);
            
            double GusDistanceToColumnGT = m_ColumnX.DistanceToPoint(intersectionGussetColumnSide);
            double colDistanceToColumnGT = m_ColumnX.DistanceToPoint(intersectionColumnSide);

            // Each side is trimmed by its nearer edge and clamped at zero; a nearest distance of
            // 80 leaves Lcol = 35.5.
            Lcol = Math.Max(0, Lcol - Math.Min(GusDistanceToColumnGT, colDistanceToColumnGT));

            double GusDistanceToBeamGT = m_BeamX.DistanceToPoint(intersectionGussetBeamSide);
            double BeamDistanceToToBeamGT = m_BeamX.DistanceToPoint(intersectionBeamSide);

            Lbeam = Math.Max(0, Lbeam - Math.Min(GusDistanceToBeamGT, BeamDistanceToToBeamGT));

            // Lgus keeps only the part not on the column or beam. Continuing the example with
            // Lbeam trimmed to 0, Lgus = 252.1 − 35.5 = 216.6.
            Lgus = Lgus - Lcol - Lbeam;

            // Zeroing happens after Lgus is reduced, so a side zeroed here stays subtracted from
            // Lgus. A side is dropped when its member is not attached or the gusset edge is nearer
            // than the member edge.
            if (!m_attachedToBeam || GusDistanceToBeamGT < BeamDistanceToToBeamGT)
            {
                Lbeam = 0;
            }

            if (!m_attachedToColumn || GusDistanceToColumnGT < colDistanceToColumnGT)
            {
                Lcol = 0;
            }
        }

        public void Calculate(out double Lgus, out double Lcol, out double Lbeam) => this.Calculate(new int[] { 0, 4 }, new int[] { 0, 1 }, new int[] { 3, 4 }, new int[] { 1, 2 }, out Lgus, out Lcol, out Lbeam);
        

        public void CalculateCornerBlockShearFailureExternalLines(
    int[] indexesGussetColumnSide,
    int[] indexesGussetBeamSide,
    xyz braceDirection,
    out double colSideDistance,
    out double beamSideDistance,
    out double colSideGauge,
    out double beamSideGauge)
        {

            // Finds the feet of the perpendiculars from m_ColumnX and m_BeamX onto the gusset
            // edges; their distances are the side distances.
            GetIntersectionPerpendicular(m_ColumnX, m_vertexes[indexesGussetColumnSide[0]], m_vertexes[indexesGussetColumnSide[1]], out var intersectionColumnSide);
            GetIntersectionPerpendicular(m_BeamX, m_vertexes[indexesGussetBeamSide[0]], m_vertexes[indexesGussetBeamSide[1]], out var intersectionBeamSide);

            // Here the brace line plays the edge, so m_ColumnX and m_ColumnX + braceDirection are
            // mirrored too. The gauge runs from the foot to where the line through it,
            // perpendicular to the brace, meets the brace line.
            GetIntersectionPerpendicular(intersectionColumnSide, m_ColumnX, m_ColumnX + braceDirection, out var lastPointColumn);
            GetIntersectionPerpendicular(intersectionBeamSide, m_BeamX, m_BeamX + braceDirection, out var lastPointBeam);

            colSideDistance = m_ColumnX.DistanceToPoint(intersectionColumnSide);
            beamSideDistance = m_BeamX.DistanceToPoint(intersectionBeamSide);

            colSideGauge = intersectionColumnSide.DistanceToPoint(lastPointColumn);
            beamSideGauge = intersectionBeamSide.DistanceToPoint(lastPointBeam);
        }

        public void CalculateCornerBlockShearFailureExternalLines(
            xyz braceDirection,
            out double colSideDistance,
            out double beamSideDistance,
            out double colSideGauge,
            out double beamSideGauge) => this.CalculateCornerBlockShearFailureExternalLines(new int[] { 3, 4 }, new int[] { 1, 2 }, braceDirection, out colSideDistance, out beamSideDistance, out colSideGauge, out beamSideGauge);


        public void CalculateExtremeBoltEdgeDistances(
    int[] indexesGussetColumnSide,
    int[] indexesGussetBeamSide,
    out double colEdgeDist,
    out double beamEdgeDist)
        {
            // Both gusset edges are cut by the m_ColumnX–m_NexPoint line. Each edge distance is
            // the smaller distance from its reference point to either cut.
            GetIntersection(m_vertexes[indexesGussetColumnSide[0]], m_vertexes[indexesGussetColumnSide[1]], out var intersectionColumnSide);
            GetIntersection(m_vertexes[indexesGussetBeamSide[0]], m_vertexes[indexesGussetBeamSide[1]], out var intersectionBeamSide);

            var colDist = m_ColumnX.DistanceToPoint(intersectionColumnSide);
            var colDist2 = m_ColumnX.DistanceToPoint(intersectionBeamSide);

            var beamDist = m_BeamX.DistanceToPoint(intersectionBeamSide);
            var beamDist2 = m_BeamX.DistanceToPoint(intersectionColumnSide);

            colEdgeDist = Math.Min(colDist, colDist2);
            beamEdgeDist = Math.Min(beamDist, beamDist2);
        }

        public void CalculateExtremeBoltEdgeDistances(out double colEdgeDist, out double beamEdgeDist) => this.CalculateExtremeBoltEdgeDistances(new int[] { 3, 4 }, new int[] { 1, 2 }, out colEdgeDist, out beamEdgeDist);

    }
}
