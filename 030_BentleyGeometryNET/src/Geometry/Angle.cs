using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An angle held in radians, read and built in radians or degrees.
    /// </summary>
    public struct Angle
    {
        private readonly double m_radians;

        private Angle(double radians)
        {
            m_radians = radians;
        }

        public static Angle FromRadians(double radians) => new Angle(radians);
        public static Angle FromDegrees(double degrees) => new Angle(degrees * Math.PI / 180.0);

        public static Angle Zero => new Angle(0.0);
        public static Angle PI => new Angle(Math.PI);
        public static Angle TWOPI => new Angle(2.0 * Math.PI);

        public double Radians => m_radians;
        public double Degrees => m_radians * 180.0 / Math.PI;

        /// <summary>
        /// True when the sweep covers a whole turn (or more) within a small tolerance.
        /// </summary>
        public bool IsFullCircle => Math.Abs(m_radians) >= 2.0 * Math.PI - 1.0e-10;

        /// <summary>
        /// True when the angle is within 1e-12 radians of zero.
        /// </summary>
        public bool IsNearZero => Math.Abs(m_radians) <= 1.0e-12;

        public double Cos() => Math.Cos(m_radians);
        public double Sin() => Math.Sin(m_radians);

        /// <summary>
        /// The angle whose tangent is y/x, in the quadrant of (x, y).
        /// </summary>
        public static Angle Atan2(double y, double x) => new Angle(Math.Atan2(y, x));

        public static Angle operator +(Angle a, Angle b) => new Angle(a.m_radians + b.m_radians);
        public static Angle operator -(Angle a, Angle b) => new Angle(a.m_radians - b.m_radians);
        public static Angle operator -(Angle a) => new Angle(-a.m_radians);
        public static Angle operator *(double s, Angle a) => new Angle(s * a.m_radians);
    }
}
