using System;
using System.Collections.Generic;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An axis-aligned rectangle from Low to High. The null range has Low above High, so extending
    /// it by a point gives that point alone.
    /// </summary>
    public struct DRange2d
    {
        public DPoint2d Low;
        public DPoint2d High;

        public DRange2d(DPoint2d low, DPoint2d high)
        {
            Low = low;
            High = high;
        }

        public static DRange2d NullRange
            => new DRange2d(new DPoint2d(double.MaxValue, double.MaxValue), new DPoint2d(-double.MaxValue, -double.MaxValue));

        public bool IsNull => Low.X > High.X || Low.Y > High.Y;

        public DVector2d DiagonalVector => IsNull ? DVector2d.Zero : High - Low;
        public double XSize => IsNull ? 0.0 : High.X - Low.X;
        public double YSize => IsNull ? 0.0 : High.Y - Low.Y;

        public void Extend(DPoint2d point)
        {
            Low = new DPoint2d(Math.Min(Low.X, point.X), Math.Min(Low.Y, point.Y));
            High = new DPoint2d(Math.Max(High.X, point.X), Math.Max(High.Y, point.Y));
        }

        public void Extend(IEnumerable<DPoint2d> points)
        {
            foreach (var point in points)
                Extend(point);
        }

        /// <summary>
        /// Grows (factor above 1) or shrinks the range about its center. A null range stays null.
        /// </summary>
        public void ScaleAboutCenter(double factor)
        {
            if (IsNull)
                return;
            var center = new DPoint2d(0.5 * (Low.X + High.X), 0.5 * (Low.Y + High.Y));
            var half = 0.5 * factor * (High - Low);
            Low = center - half;
            High = center + half;
        }
    }
}
