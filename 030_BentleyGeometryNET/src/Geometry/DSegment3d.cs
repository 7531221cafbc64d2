using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A bounded line from StartPoint (fraction 0) to EndPoint (fraction 1).
    /// </summary>
    public struct DSegment3d
    {
        public DPoint3d StartPoint;
        public DPoint3d EndPoint;

        public DSegment3d(DPoint3d startPoint, DPoint3d endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public DSegment3d(double x0, double y0, double z0, double x1, double y1, double z1)
            : this(new DPoint3d(x0, y0, z0), new DPoint3d(x1, y1, z1)) { }

        /// <summary>
        /// The vector from start to end.
        /// </summary>
        public DVector3d Extent => EndPoint - StartPoint;
        public double Length => StartPoint.Distance(EndPoint);
        public DRay3d Ray => new DRay3d(StartPoint, EndPoint - StartPoint);

        public DPoint3d PointAtFraction(double fraction) => StartPoint.Interpolate(fraction, EndPoint);

        /// <summary>
        /// Intersection of the unbounded lines through the two segments, seen in XY; the fractions
        /// tell whether it falls within them. False when the lines are parallel in XY.
        /// </summary>
        public static bool IntersectXY(DSegment3d segmentA, DSegment3d segmentB, out double fractionA, out DPoint3d pointA, out double fractionB, out DPoint3d pointB)
            => DRay3d.IntersectXY(segmentA.Ray, segmentB.Ray, out fractionA, out pointA, out fractionB, out pointB);
    }
}
