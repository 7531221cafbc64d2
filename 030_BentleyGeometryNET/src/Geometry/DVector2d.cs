using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A displacement in the plane.
    /// </summary>
    public struct DVector2d
    {
        public double X;
        public double Y;

        public DVector2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public static DVector2d Zero => new DVector2d(0, 0);
        public static DVector2d UnitX => new DVector2d(1, 0);
        public static DVector2d UnitY => new DVector2d(0, 1);

        public static DVector2d FromXY(double x, double y) => new DVector2d(x, y);

        public double Magnitude => Math.Sqrt(X * X + Y * Y);
        public double MagnitudeXY => Magnitude;

        /// <summary>
        /// The angle from the X axis to this vector, counterclockwise, in (-PI, PI].
        /// </summary>
        public Angle AngleFromX => Angle.Atan2(Y, X);

        public bool NormalizeInPlace()
        {
            double a = Magnitude;
            if (a == 0.0)
                return false;
            X /= a;
            Y /= a;
            return true;
        }

        /// <summary>
        /// This vector rotated counterclockwise by the angle.
        /// </summary>
        public DVector2d Rotate(Angle angle)
        {
            double c = angle.Cos(), s = angle.Sin();
            return new DVector2d(c * X - s * Y, s * X + c * Y);
        }

        /// <summary>
        /// This vector turned a quarter turn counterclockwise: (x, y) becomes (-y, x).
        /// </summary>
        public DVector2d Rotate90CCW() => new DVector2d(-Y, X);

        public static DVector2d operator -(DVector2d a) => new DVector2d(-a.X, -a.Y);
        public static DVector2d operator *(double s, DVector2d a) => new DVector2d(s * a.X, s * a.Y);
        public static DVector2d operator *(DVector2d a, double s) => new DVector2d(s * a.X, s * a.Y);
        public static DVector2d operator /(DVector2d a, double s) => new DVector2d(a.X / s, a.Y / s);

        public static bool operator ==(DVector2d a, DVector2d b) => a.X == b.X && a.Y == b.Y;
        public static bool operator !=(DVector2d a, DVector2d b) => !(a == b);

        public static explicit operator DPoint3d(DVector2d v) => new DPoint3d(v.X, v.Y, 0.0);
    }
}
