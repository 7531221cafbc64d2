/*
 * Holds a 3D point and the arithmetic that pairs it with DVector3d. Subtracting two points gives a
 * vector, and adding or subtracting a vector moves a point. Distance takes the magnitude of that
 * difference vector, while DistanceXY drops Z.
 */
using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A point in space.
    /// </summary>
    public struct DPoint3d
    {
        public double X;
        public double Y;
        public double Z;

        public DPoint3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// The two-coordinate form puts the point at z = 0.
        /// </summary>
        public DPoint3d(double x, double y) : this(x, y, 0.0) { }

        public static DPoint3d Zero => new DPoint3d(0, 0, 0);
        public static DPoint3d UnitX => new DPoint3d(1, 0, 0);
        public static DPoint3d UnitZ => new DPoint3d(0, 0, 1);

        public static DPoint3d FromXY(double x, double y) => new DPoint3d(x, y, 0.0);
        public static DPoint3d FromXYZ(double x, double y, double z) => new DPoint3d(x, y, z);

        /// <summary>
        /// Distance from the origin.
        /// </summary>
        public double Magnitude => Math.Sqrt(X * X + Y * Y + Z * Z);

        public double Distance(DPoint3d other) => (other - this).Magnitude;
        /// <summary>
        /// Z is ignored, so (0,0,0) and (3,4,9) are 5 apart.
        /// </summary>
        public double DistanceXY(DPoint3d other) => Math.Sqrt((other.X - X) * (other.X - X) + (other.Y - Y) * (other.Y - Y));

        /// <summary>
        /// The point at the given fraction of the way from this point to other.
        /// </summary>
        public DPoint3d Interpolate(double fraction, DPoint3d other)
            => new DPoint3d(X + fraction * (other.X - X), Y + fraction * (other.Y - Y), Z + fraction * (other.Z - Z));

        public static DVector3d operator -(DPoint3d a, DPoint3d b) => new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static DPoint3d operator +(DPoint3d a, DVector3d v) => new DPoint3d(a.X + v.X, a.Y + v.Y, a.Z + v.Z);
        public static DPoint3d operator -(DPoint3d a, DVector3d v) => new DPoint3d(a.X - v.X, a.Y - v.Y, a.Z - v.Z);
        /// <summary>
        /// Adding two points and scaling a point treat it as a plain coordinate triple, which
        /// allows weighted sums such as 0.5 * (a + b).
        /// </summary>
        public static DPoint3d operator +(DPoint3d a, DPoint3d b) => new DPoint3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static DPoint3d operator -(DPoint3d a) => new DPoint3d(-a.X, -a.Y, -a.Z);
        public static DPoint3d operator *(double s, DPoint3d a) => new DPoint3d(s * a.X, s * a.Y, s * a.Z);
        public static DPoint3d operator *(DPoint3d a, double s) => new DPoint3d(s * a.X, s * a.Y, s * a.Z);

        /// <summary>
        /// Exact equality with no tolerance; a NaN in any coordinate never compares equal.
        /// </summary>
        public static bool operator ==(DPoint3d a, DPoint3d b) => a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        public static bool operator !=(DPoint3d a, DPoint3d b) => !(a == b);

        public static explicit operator DVector3d(DPoint3d p) => new DVector3d(p.X, p.Y, p.Z);
    }
}
