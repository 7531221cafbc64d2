using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A start point and a direction; fraction f is the point Origin + f * Direction.
    /// </summary>
    public struct DRay3d
    {
        public DPoint3d Origin;
        public DVector3d Direction;

        public DRay3d(DPoint3d origin, DVector3d direction)
        {
            Origin = origin;
            Direction = direction;
        }

        public static DRay3d FromOriginAndDirection(DPoint3d origin, DVector3d direction) => new DRay3d(origin, direction);
        public static DRay3d FromOriginAndDirection(double x, double y, double dx, double dy) => new DRay3d(new DPoint3d(x, y), new DVector3d(dx, dy, 0.0));
        public static DRay3d FromOriginAndTarget(DPoint3d origin, DPoint3d target) => new DRay3d(origin, target - origin);

        public DPoint3d PointAtFraction(double fraction) => Origin + fraction * Direction;

        /// <summary>
        /// The unit vector along Direction (zero for a zero direction).
        /// </summary>
        public DVector3d NormalizedDirection
        {
            get
            {
                DVector3d unit;
                Direction.TryNormalize(out unit);
                return unit;
            }
        }

        /// <summary>
        /// Intersection of the two lines seen in XY. False (with zero outputs) when they are
        /// parallel in XY. The points are each ray's own point, with its z.
        /// </summary>
        public static bool IntersectXY(DRay3d rayA, DRay3d rayB, out double fractionA, out DPoint3d pointA, out double fractionB, out DPoint3d pointB)
        {
            double ux = rayA.Direction.X, uy = rayA.Direction.Y;
            double vx = rayB.Direction.X, vy = rayB.Direction.Y;
            double wx = rayB.Origin.X - rayA.Origin.X, wy = rayB.Origin.Y - rayA.Origin.Y;
            double d = ux * vy - uy * vx;
            if (d == 0.0)
            {
                fractionA = fractionB = 0.0;
                pointA = pointB = DPoint3d.Zero;
                return false;
            }
            fractionA = (wx * vy - wy * vx) / d;
            fractionB = (wx * uy - wy * ux) / d;
            pointA = rayA.PointAtFraction(fractionA);
            pointB = rayB.PointAtFraction(fractionB);
            return true;
        }
    }
}
