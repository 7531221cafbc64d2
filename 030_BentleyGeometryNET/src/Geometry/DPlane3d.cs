using System;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// The plane through Origin perpendicular to Normal.
    /// </summary>
    public struct DPlane3d
    {
        public DPoint3d Origin;
        public DVector3d Normal;

        public DPlane3d(DPoint3d origin, DVector3d normal)
        {
            Origin = origin;
            Normal = normal;
        }

        /// <summary>
        /// Where the line of the ray meets the plane, as a fraction along the ray and a point. False
        /// when the ray is parallel to the plane.
        /// </summary>
        public static bool Intersect(DPlane3d plane, DRay3d ray, out double fraction, out DPoint3d point)
        {
            double along = plane.Normal.DotProduct(ray.Direction);
            if (along == 0.0)
            {
                fraction = 0.0;
                point = ray.Origin;
                return false;
            }
            fraction = plane.Normal.DotProduct(plane.Origin - ray.Origin) / along;
            point = ray.PointAtFraction(fraction);
            return true;
        }

        /// <summary>
        /// Where the line of the segment meets the plane; fraction 0 is the start and 1 the end.
        /// </summary>
        public static bool Intersect(DPlane3d plane, DSegment3d segment, out double fraction, out DPoint3d point)
            => Intersect(plane, segment.Ray, out fraction, out point);
    }
}
