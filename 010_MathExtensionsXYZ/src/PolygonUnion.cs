using System;
using System.Collections.Generic;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// The outline, in the XY plane, of two overlapping polygons taken together. Each edge is cut
    /// where the other outline crosses or touches it; the pieces that lie outside the other
    /// polygon (and one copy of the pieces the two outlines share running the same way) are
    /// chained from the leftmost point. Intermediate points on straight runs are dropped.
    /// </summary>
    public class PolygonUnion
    {
        private readonly xyz[] m_polygon1;
        private readonly xyz[] m_polygon2;

        public PolygonUnion(xyz[] Polygon1, xyz[] Polygon2)
        {
            m_polygon1 = Polygon1;
            m_polygon2 = Polygon2;
        }

        /// <summary>
        /// False, with Union null, when either polygon has fewer than three points or no area,
        /// or when the two do not meet. When one holds the other, Union is the outer one.
        /// </summary>
        public bool Union(out xyz[] Union)
        {
            Union = null;
            xyz[] P1 = CounterClockwise(m_polygon1);
            xyz[] P2 = CounterClockwise(m_polygon2);
            if (P1 == null || P2 == null) return false;

            List<xyz[]> Edges1 = SplitEdges(P1, P2);
            List<xyz[]> Edges2 = SplitEdges(P2, P1);
            if (Edges1.Count == P1.Length && Edges2.Count == P2.Length && !Touch(P1, P2))
            {
                if (AllInside(P2, P1)) { Union = P1; return true; }
                if (AllInside(P1, P2)) { Union = P2; return true; }
                return false;
            }

            var Kept = new List<xyz[]>();
            foreach (xyz[] E in Edges1)
            {
                xyz M = 0.5 * (E[0] + E[1]);
                if (MathXYZ.IsPointInContour(M, P2)) { if (SharedSameWay(E, Edges2)) Kept.Add(E); }
                else if (!MathXYZ.IsPointInPolygonXY(M, P2, MathEx.ZERO)) Kept.Add(E);
            }
            foreach (xyz[] E in Edges2)
            {
                xyz M = 0.5 * (E[0] + E[1]);
                if (!MathXYZ.IsPointInContour(M, P1) && !MathXYZ.IsPointInPolygonXY(M, P1, MathEx.ZERO)) Kept.Add(E);
            }
            if (Kept.Count < 3) return false;

            int Start = 0;
            for (int i = 1; i < Kept.Count; i++)
            {
                if (Kept[i][0].x < Kept[Start][0].x - MathEx.ZERO ||
                    (Math.Abs(Kept[i][0].x - Kept[Start][0].x) <= MathEx.ZERO && Kept[i][0].y < Kept[Start][0].y)) Start = i;
            }
            var Chain = new List<xyz>();
            xyz[] Current = Kept[Start];
            Kept.RemoveAt(Start);
            xyz First = Current[0];
            Chain.Add(First);
            while (!Current[1].CloseTo(First))
            {
                int Next = Kept.FindIndex(E => E[0].CloseTo(Current[1]));
                if (Next < 0) return false;
                Chain.Add(Current[1]);
                Current = Kept[Next];
                Kept.RemoveAt(Next);
            }

            var Result = new List<xyz>();
            for (int i = 0; i < Chain.Count; i++)
            {
                xyz Previous = Chain[(i + Chain.Count - 1) % Chain.Count];
                xyz Following = Chain[(i + 1) % Chain.Count];
                if (!MathXYZ.IsCollinear(Previous, Chain[i], Following)) Result.Add(Chain[i]);
            }
            if (Result.Count < 3) return false;
            Union = Result.ToArray();
            return true;
        }

        private static xyz[] CounterClockwise(xyz[] Polygon)
        {
            if (Polygon == null || Polygon.Length < 3) return null;
            double Area = MathXYZ.AreaXY(Polygon);
            if (MathEx.IsZero(Area)) return null;
            return Area > 0 ? Polygon : MathXYZ.Reverse(Polygon);
        }

        /// <summary>
        /// The edges of Polygon, each cut at the points where Other's edges cross it and at
        /// Other's vertices lying on it.
        /// </summary>
        private static List<xyz[]> SplitEdges(xyz[] Polygon, xyz[] Other)
        {
            var Result = new List<xyz[]>();
            for (int i = 0; i < Polygon.Length; i++)
            {
                xyz A = Polygon[i];
                xyz B = Polygon[(i + 1) % Polygon.Length];
                double Length = A.DistanceToPoint(B);
                if (Length <= MathEx.ZERO) continue;
                var Cuts = new List<double>();
                for (int j = 0; j < Other.Length; j++)
                {
                    xyz C = Other[j];
                    xyz D = Other[(j + 1) % Other.Length];
                    if (MathXYZ.PointWithinLine(C, A, B)) Cuts.Add(A.DistanceToPoint(C) / Length);
                    if (SegmentsCross(A, B, C, D, out double T)) Cuts.Add(T);
                }
                Cuts.Sort();
                xyz From = A;
                foreach (double T in Cuts)
                {
                    xyz To = A + T * (B - A);
                    if (From.DistanceToPoint(To) > MathEx.ZERO && To.DistanceToPoint(B) > MathEx.ZERO)
                    {
                        Result.Add(new[] { From, To });
                        From = To;
                    }
                }
                Result.Add(new[] { From, B });
            }
            return Result;
        }

        /// <summary>
        /// True when A-B and C-D cross at a point inside both (not at their ends); T is where,
        /// as a fraction of A-B.
        /// </summary>
        private static bool SegmentsCross(xyz A, xyz B, xyz C, xyz D, out double T)
        {
            T = 0;
            double Den = (B.x - A.x) * (D.y - C.y) - (B.y - A.y) * (D.x - C.x);
            if (Math.Abs(Den) <= MathEx.ZERO * MathEx.ZERO) return false;
            T = ((C.x - A.x) * (D.y - C.y) - (C.y - A.y) * (D.x - C.x)) / Den;
            double U = ((C.x - A.x) * (B.y - A.y) - (C.y - A.y) * (B.x - A.x)) / Den;
            double EpsT = MathEx.ZERO / A.DistanceToPoint(B);
            double EpsU = MathEx.ZERO / C.DistanceToPoint(D);
            return T > EpsT && T < 1 - EpsT && U > EpsU && U < 1 - EpsU;
        }

        private static bool SharedSameWay(xyz[] Edge, List<xyz[]> Others)
        {
            foreach (xyz[] E in Others)
            {
                if (E[0].CloseTo(Edge[0]) && E[1].CloseTo(Edge[1])) return true;
            }
            return false;
        }

        private static bool Touch(xyz[] P1, xyz[] P2)
        {
            foreach (xyz P in P1) if (MathXYZ.IsPointInContour(P, P2)) return true;
            return false;
        }

        private static bool AllInside(xyz[] Inner, xyz[] Outer)
        {
            foreach (xyz P in Inner) if (!MathXYZ.IsPointInPolygonXY(P, Outer, MathEx.ZERO)) return false;
            return true;
        }
    }

    /// <summary>
    /// A polygon moved out (or in, for a negative offset) by a distance, in the XY plane, as
    /// MathXYZ.OffsetXY does. It holds the resulting outline, or none when the offset fails.
    /// </summary>
    public class TOffsetPolygon
    {
        private readonly List<xyz[]> m_polygons = new List<xyz[]>();

        public TOffsetPolygon(xyz[] Points, double Offset)
        {
            xyz[] Result = (xyz[])Points.Clone();
            if (MathXYZ.OffsetXY(Offset, ref Result)) m_polygons.Add(Result);
        }

        public int PolygonsCount => m_polygons.Count;

        public xyz[] this[int Index] => m_polygons[Index];
    }
}
