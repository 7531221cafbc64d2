using System;
using System.Collections.Generic;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// One vertex of a Polygon.
    /// </summary>
    [Serializable]
    public class PolygonNode
    {
        public PolygonNode(xyz Coord)
        {
            this.Coord = Coord;
        }

        public xyz Coord { get; }
    }

    /// <summary>
    /// A closed outline given by its vertices in order (the last joins the first).
    /// </summary>
    [Serializable]
    public class Polygon
    {
        private readonly List<PolygonNode> m_nodes = new List<PolygonNode>();

        public Polygon()
        {
        }

        public Polygon(xyz[] Points)
        {
            foreach (xyz P in Points) AddNode(P);
        }

        public int NodeCount => m_nodes.Count;

        public PolygonNode this[int Index] => m_nodes[Index];

        public void AddNode(xyz Coord)
        {
            m_nodes.Add(new PolygonNode(Coord));
        }

        public xyz[] ToArray()
        {
            var Result = new xyz[m_nodes.Count];
            for (int i = 0; i < Result.Length; i++) Result[i] = m_nodes[i].Coord;
            return Result;
        }
    }

    /// <summary>
    /// The common part, in the XY plane, of a polygon and a convex polygon (the second one),
    /// by clipping the first against each edge of the second (Sutherland-Hodgman). Either
    /// vertex order is accepted.
    /// </summary>
    public class ConvexPolygonIntersection
    {
        private readonly Polygon m_subject;
        private readonly Polygon m_clip;

        public ConvexPolygonIntersection(Polygon Subject, Polygon Clip)
        {
            m_subject = Subject;
            m_clip = Clip;
        }

        /// <summary>
        /// The intersection outline; null when the polygons have fewer than three points or do
        /// not overlap.
        /// </summary>
        public Polygon CreateIntersectionPolygon()
        {
            if (m_subject.NodeCount < 3 || m_clip.NodeCount < 3) return null;
            xyz[] Clip = m_clip.ToArray();
            double Orientation = Math.Sign(MathXYZ.AreaXY(Clip));
            if (Orientation == 0) return null;
            var Output = new List<xyz>(m_subject.ToArray());
            for (int i = 0; i < Clip.Length && Output.Count > 0; i++)
            {
                xyz A = Clip[i];
                xyz B = Clip[(i + 1) % Clip.Length];
                if (A == B) continue;
                var Input = Output;
                Output = new List<xyz>();
                for (int j = 0; j < Input.Count; j++)
                {
                    xyz P = Input[j];
                    xyz Q = Input[(j + 1) % Input.Count];
                    double SideP = Orientation * Side(A, B, P);
                    double SideQ = Orientation * Side(A, B, Q);
                    if (SideP >= -MathEx.ZERO) Output.Add(P);
                    if ((SideP > MathEx.ZERO && SideQ < -MathEx.ZERO) || (SideP < -MathEx.ZERO && SideQ > MathEx.ZERO))
                    {
                        Output.Add(P + (SideP / (SideP - SideQ)) * (Q - P));
                    }
                }
            }
            xyz[] Points = Output.ToArray();
            MathXYZ.CollapseDuplicates(ref Points);
            if (Points.Length > 1 && Points[0] == Points[Points.Length - 1]) Array.Resize(ref Points, Points.Length - 1);
            if (Points.Length < 3 || MathEx.IsZero(MathXYZ.AreaXY(Points))) return null;
            return new Polygon(Points);
        }

        /// <summary>
        /// Signed distance from the directed line A-B to P, positive on its left.
        /// </summary>
        private static double Side(xyz A, xyz B, xyz P)
        {
            return ((B.x - A.x) * (P.y - A.y) - (B.y - A.y) * (P.x - A.x)) / A.DistanceToPoint(B);
        }
    }
}
