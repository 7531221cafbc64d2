using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An axis-aligned box from Low to High.
    /// </summary>
    public struct DRange3d
    {
        public DPoint3d Low;
        public DPoint3d High;

        public DRange3d(DPoint3d low, DPoint3d high)
        {
            Low = low;
            High = high;
        }

        /// <summary>
        /// The smallest box holding both points.
        /// </summary>
        public static DRange3d FromPoints(DPoint3d pointA, DPoint3d pointB)
            => new DRange3d(new DPoint3d(Math.Min(pointA.X, pointB.X), Math.Min(pointA.Y, pointB.Y), Math.Min(pointA.Z, pointB.Z)),
                            new DPoint3d(Math.Max(pointA.X, pointB.X), Math.Max(pointA.Y, pointB.Y), Math.Max(pointA.Z, pointB.Z)));

        public void Extend(DPoint3d point)
        {
            Low = new DPoint3d(Math.Min(Low.X, point.X), Math.Min(Low.Y, point.Y), Math.Min(Low.Z, point.Z));
            High = new DPoint3d(Math.Max(High.X, point.X), Math.Max(High.Y, point.Y), Math.Max(High.Z, point.Z));
        }

        public void Extend(double x, double y, double z) => Extend(new DPoint3d(x, y, z));

        /// <summary>
        /// Grows (factor above 1) or shrinks the box about its center.
        /// </summary>
        public void ScaleAboutCenter(double factor)
        {
            var center = Low.Interpolate(0.5, High);
            var half = 0.5 * factor * (High - Low);
            Low = center - half;
            High = center + half;
        }
    }
}
