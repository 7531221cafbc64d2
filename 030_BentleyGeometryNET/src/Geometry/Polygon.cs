using System.Collections.Generic;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// A closed loop of points; the last point joins back to the first.
    /// </summary>
    public class Polygon
    {
        private readonly List<DPoint3d> m_points;

        public Polygon(IEnumerable<DPoint3d> points)
        {
            m_points = new List<DPoint3d>(points);
        }

        public IEnumerable<DPoint3d> Points() => m_points;

        public void Transform(DTransform3d transform)
        {
            for (int i = 0; i < m_points.Count; i++)
                m_points[i] = transform * m_points[i];
        }

        public IEnumerable<DSegment3d> Edges()
        {
            for (int i = 0; i < m_points.Count; i++)
                yield return new DSegment3d(m_points[i], m_points[(i + 1) % m_points.Count]);
        }

        public static explicit operator CurveVector(Polygon polygon) => new CurveVector(polygon.m_points);
    }

    /// <summary>
    /// A planar region bounded by one closed loop of points.
    /// </summary>
    public class CurveVector
    {
        private readonly List<DPoint3d> m_loop;

        public CurveVector(IEnumerable<DPoint3d> loop)
        {
            m_loop = new List<DPoint3d>(loop);
        }

        /// <summary>
        /// Fan triangulation from the first point: the summed cross products give the area
        /// vector, whose length is twice the area and whose direction is the normal. False for a
        /// loop without area.
        /// </summary>
        public bool CentroidNormalArea(out DPoint3d centroid, out DVector3d normal, out double area)
        {
            centroid = default(DPoint3d);
            normal = default(DVector3d);
            area = 0.0;
            if (m_loop.Count < 3)
                return false;

            DPoint3d origin = m_loop[0];
            DVector3d sum = new DVector3d(0.0, 0.0, 0.0);
            var cross = new List<DVector3d>();
            for (int i = 1; i + 1 < m_loop.Count; i++)
            {
                DVector3d c = (m_loop[i] - origin).CrossProduct(m_loop[i + 1] - origin);
                cross.Add(c);
                sum = sum + c;
            }
            if (!sum.TryNormalize(out normal, out double twiceArea) || twiceArea <= 0.0)
                return false;

            area = 0.5 * twiceArea;
            DVector3d moment = new DVector3d(0.0, 0.0, 0.0);
            for (int i = 1; i + 1 < m_loop.Count; i++)
            {
                double weight = (cross[i - 1].X * normal.X + cross[i - 1].Y * normal.Y + cross[i - 1].Z * normal.Z) / twiceArea;
                DVector3d toCentroid = (1.0 / 3.0) * ((m_loop[i] - origin) + (m_loop[i + 1] - origin));
                moment = moment + weight * toCentroid;
            }
            centroid = origin + moment;
            return true;
        }
    }
}
