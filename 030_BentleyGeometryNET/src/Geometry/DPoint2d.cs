/*
 * Holds a 2D point and the arithmetic that pairs it with DVector2d. Subtracting two points gives a
 * vector, and adding or subtracting a vector moves a point. An implicit widening places the point
 * in the XY plane of DPoint3d.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A point in the plane.
    /// </summary>
    public struct DPoint2d
    {
        public double X;
        public double Y;

        public DPoint2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static DPoint2d Zero => new DPoint2d(0, 0);
        public static DPoint2d UnitX => new DPoint2d(1, 0);
        public static DPoint2d UnitY => new DPoint2d(0, 1);

        public static DPoint2d FromXY(double x, double y) => new DPoint2d(x, y);

        /// <summary>
        /// Euclidean length of the difference: from (0,0) to (3,4) it is 5. DistanceXY gives the
        /// same result, since the point is already planar.
        /// </summary>
        public double Distance(DPoint2d other) => Math.Sqrt((other.X - X) * (other.X - X) + (other.Y - Y) * (other.Y - Y));
        public double DistanceXY(DPoint2d other) => Distance(other);

        public static DVector2d operator -(DPoint2d a, DPoint2d b) => new DVector2d(a.X - b.X, a.Y - b.Y);
        public static DPoint2d operator +(DPoint2d a, DVector2d v) => new DPoint2d(a.X + v.X, a.Y + v.Y);
        public static DPoint2d operator -(DPoint2d a, DVector2d v) => new DPoint2d(a.X - v.X, a.Y - v.Y);
        public static DPoint2d operator +(DPoint2d a, DPoint2d b) => new DPoint2d(a.X + b.X, a.Y + b.Y);
        public static DPoint2d operator *(double s, DPoint2d a) => new DPoint2d(s * a.X, s * a.Y);

        /// <summary>
        /// Compares coordinates exactly, with no tolerance, so a point with a NaN coordinate never
        /// compares equal.
        /// </summary>
        public static bool operator ==(DPoint2d a, DPoint2d b) => a.X == b.X && a.Y == b.Y;
        public static bool operator !=(DPoint2d a, DPoint2d b) => !(a == b);

        public static explicit operator DVector2d(DPoint2d p) => new DVector2d(p.X, p.Y);

        /// <summary>
        /// The point in the XY plane (z = 0).
        /// </summary>
        public static implicit operator DPoint3d(DPoint2d p) => new DPoint3d(p.X, p.Y, 0.0);
    }
}
