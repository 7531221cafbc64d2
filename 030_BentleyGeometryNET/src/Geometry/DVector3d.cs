using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A displacement in space.
    /// </summary>
    public struct DVector3d
    {
        public double X;
        public double Y;
        public double Z;

        public DVector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static DVector3d Zero => new DVector3d(0, 0, 0);
        public static DVector3d UnitX => new DVector3d(1, 0, 0);
        public static DVector3d UnitY => new DVector3d(0, 1, 0);
        public static DVector3d UnitZ => new DVector3d(0, 0, 1);

        public static DVector3d FromXY(double x, double y) => new DVector3d(x, y, 0.0);
        public static DVector3d FromXYZ(double x, double y, double z) => new DVector3d(x, y, z);

        public double Magnitude => Math.Sqrt(X * X + Y * Y + Z * Z);

        public double DotProduct(DVector3d other) => X * other.X + Y * other.Y + Z * other.Z;

        public DVector3d CrossProduct(DVector3d other)
            => new DVector3d(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

        /// <summary>
        /// Scale to unit length. Returns false, leaving the vector unchanged, when it has zero length.
        /// </summary>
        public bool NormalizeInPlace()
        {
            double a = Magnitude;
            if (a == 0.0)
                return false;
            X /= a;
            Y /= a;
            Z /= a;
            return true;
        }

        /// <summary>
        /// The unit vector along this one and this one's length; false for a zero vector.
        /// </summary>
        public bool TryNormalize(out DVector3d unit, out double magnitude)
        {
            magnitude = Magnitude;
            if (magnitude == 0.0)
            {
                unit = Zero;
                return false;
            }
            unit = new DVector3d(X / magnitude, Y / magnitude, Z / magnitude);
            return true;
        }

        public bool TryNormalize(out DVector3d unit)
        {
            double magnitude;
            return TryNormalize(out unit, out magnitude);
        }

        /// <summary>
        /// The unit vector along this cross other; false when the two are parallel.
        /// </summary>
        public bool TryNormalizedCrossProduct(DVector3d other, out DVector3d unit)
            => CrossProduct(other).TryNormalize(out unit);

        public void ScaleInPlace(double s)
        {
            X *= s;
            Y *= s;
            Z *= s;
        }

        /// <summary>
        /// This vector rotated about Z by the angle; Z is kept.
        /// </summary>
        public DVector3d RotateXY(Angle angle)
        {
            double c = angle.Cos(), s = angle.Sin();
            return new DVector3d(c * X - s * Y, s * X + c * Y, Z);
        }

        public static DVector3d operator +(DVector3d a, DVector3d b) => new DVector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static DVector3d operator -(DVector3d a, DVector3d b) => new DVector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static DVector3d operator -(DVector3d a) => new DVector3d(-a.X, -a.Y, -a.Z);
        public static DVector3d operator *(double s, DVector3d a) => new DVector3d(s * a.X, s * a.Y, s * a.Z);
        public static DVector3d operator *(DVector3d a, double s) => new DVector3d(s * a.X, s * a.Y, s * a.Z);

        /// <summary>
        /// Row vector times matrix, the same as the transposed matrix times the vector.
        /// </summary>
        public static DVector3d operator *(DVector3d v, DMatrix3d m) => m.MultiplyTranspose(v);

        /// <summary>
        /// The point at this displacement from the origin.
        /// </summary>
        public static implicit operator DPoint3d(DVector3d v) => new DPoint3d(v.X, v.Y, v.Z);
    }
}
