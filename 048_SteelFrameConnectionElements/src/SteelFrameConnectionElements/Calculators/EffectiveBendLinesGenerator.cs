/*
 * Turns bend lines and anchors supplied by the caller into effective bend lines, then finds the
 * one with the largest moment per unit length. CalculateGeometry first makes one candidate for
 * each bend-line and anchor pair that passes the checks, then trims the candidates to the
 * polygon's edges. It then merges candidates that join and drops those that join no original bend
 * line. Add the lines and anchors before calling CalculateGeometry. Clear empties all three lists,
 * and calling CalculateGeometry again without it adds a second set of candidates.
 */
namespace SteelFrameConnectionElements.Calculators
{
    using System;
    using System.Collections.Generic;
    using Math = System.Math;
    using MathExtensions;
    using MathExtensions.XYZ;
    using Bentley.Structural.Units;

    public class EffectiveBendLinesGenerator
    {
        #region Managed Class

        /// <summary>
        /// Makes the base SetP1 and SetP2 public so that Trim can move a candidate's ends.
        /// </summary>
        private class EffectiveBendLineFiller : EffectiveBendLine
        {
            public EffectiveBendLineFiller(xyz p1, xyz p2, double tanAngle) : 
                base(p1, p2, tanAngle)
            {}

            public EffectiveBendLineFiller(BendLine bendLine, Anchor anchor, double tanAngle) : 
                base(bendLine, anchor, tanAngle)
            {}

            public void SetP1(xyz p)
            {
                base.SetP1(p);
            }

            public void SetP2(xyz p)
            {
                base.SetP2(p);
            }
        }

        #endregion

        #region Private members

        /// <summary>
        /// Tangent of the spread angle given in degrees to the constructor, shared by every line
        /// this class creates.
        /// </summary>
        private readonly double m_tanAngle;

        private readonly List<BendLine> m_bendLines;

        private readonly List<Anchor> m_anchors;

        private readonly List<EffectiveBendLineFiller> m_effectiveBendLines;

        /// <summary>
        /// A pair is skipped when the anchor lies on the bend line, that is within MathEx.ZERO of
        /// it. It is also skipped when another bend line crosses or lies inside the polygon between
        /// the line and the anchor.
        /// </summary>
        private void CreateAllPossibleEffectiveBendLines()
        {
            for (int i = 0; i < m_bendLines.Count; i++)
            {
                for (int j = 0; j < m_anchors.Count; j++)
                {
                    if (!(MathExtensions.XYZ.MathXYZ.DistancePointAndLine(m_anchors[j].P, m_bendLines[i].P1, m_bendLines[i].P2) < MathExtensions.MathEx.ZERO)
                            && !AnyBendingLineInside(i, m_anchors[j].P))
                    {
                        m_effectiveBendLines.Add(new EffectiveBendLineFiller(m_bendLines[i], m_anchors[j], m_tanAngle));
                    }
                }
            }
        }

        private void JoinEffectiveLines()
        {
            for (int i = m_effectiveBendLines.Count - 1; i >= 0; i--)
            {
                if (i <= m_effectiveBendLines.Count - 1)
                    JoinEffectiveLinesTryToJoin(i, i - 1);
            }
        }

        /// <summary>
        /// Each original bend line is copied before Join is called, so m_bendLines itself is never
        /// changed. An effective line is kept if it joins any original line.
        /// </summary>
        private void DeleteNonConnectedEffectiveLines()
        {
            var connected = new bool[m_effectiveBendLines.Count];
            for (int i = 0; i < m_effectiveBendLines.Count; i++)
            {
                connected[i] = false;
            }


            for (int i = 0; i < m_bendLines.Count; i++)
            {
                var bendLine = new BendLine(m_bendLines[i].P1, m_bendLines[i].P2, m_tanAngle);

                for (int j = m_effectiveBendLines.Count - 1; j >= 0; j--)
                {
                    connected[j] = connected[j] || bendLine.Join(m_effectiveBendLines[j]);
                }

            }

            for (int i = m_effectiveBendLines.Count - 1; i >= 0; i--)
            {
                if (!connected[i])
                {
                    m_effectiveBendLines.RemoveAt(i);
                }
            }

        }

        /// <summary>
        /// Each edge gets axes with X along the edge and Y vertical, so local Z measures the
        /// horizontal distance from the edge. An end of a crossing candidate with local Z above
        /// ZERO is moved to the crossing point. If no axis can be built for an edge, trimming stops
        /// and the remaining edges are skipped.
        /// </summary>
        private void Trim(xyz[] Polygon)
        {
            for (int i = 0; i < Polygon.Length; i++)
            {
                int iNext;

                if (i == Polygon.Length - 1)
                {
                    iNext = 0;
                }
                else
                {
                    iNext = i + 1;
                }

                Axis toPolygon = AxisBuilder.Create(Polygon[i], Polygon[iNext], Polygon[i] + xyz.UNITARY_Z);

                if (toPolygon == null) return;

                for (int j = 0; j < m_effectiveBendLines.Count; j++)
                {
                    xyz intersectionPoint;

                    if (MathXYZ.CoplanarIntersection(m_effectiveBendLines[j].P1, m_effectiveBendLines[j].P2, Polygon[i], Polygon[iNext], out intersectionPoint))
                    {
                        xyz localP1 = toPolygon.ToLocal(m_effectiveBendLines[j].P1);

                        if (localP1.z > MathEx.ZERO)
                        {
                            m_effectiveBendLines[j].SetP1(intersectionPoint);
                        }

                        xyz localP2 = toPolygon.ToLocal(m_effectiveBendLines[j].P2);

                        if (localP2.z > MathEx.ZERO)
                        {
                            m_effectiveBendLines[j].SetP2(intersectionPoint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A tolerance of 0.01 inch, expressed in the global length unit.
        /// </summary>
        private double GetBendingLineTolerance()
        {
            return 0.01 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Twice the signed area of the triangle in the XY plane, with z ignored. The points (0,0),
        /// (1,0) and (0,1) give 1. A negative value means the points turn clockwise.
        /// </summary>
        private double AreaXY(xyz p1, xyz p2, xyz p3)
        {
            return (p2.x - p1.x) * (p3.y - p1.y) - (p3.x - p1.x) * (p2.y - p1.y);
        }

        /// <summary>
        /// Each segment's ends must lie strictly on opposite sides of the other segment. Touching
        /// or collinear segments give a product of 0, so they do not count as crossed.
        /// </summary>
        private bool AreLinesCrossed(xyz p1, xyz p2, xyz l1, xyz l2)
        {
            return AreaXY(p1, p2, l1) * AreaXY(p1, p2, l2) < 0.0 && AreaXY(l1, l2, p1) * AreaXY(l1, l2, p2) < 0.0;
        }

        private bool ArePolygonAndLineCrossed(xyz[] polygon, xyz p1, xyz p2)
        {
            for (int j = 0; j < polygon.Length; j++)
            {
                xyz p3 = polygon[j];
                // The last vertex links back to the first, so the closing edge is checked too.
                xyz p4 = j == polygon.Length - 1 ? polygon[0] : polygon[j + 1];

                if (this.AreLinesCrossed(p1, p2, p3, p4))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a line counts if it crosses a polygon edge or
        /// if both of its ends lie inside the polygon within the tolerance.
        /// </summary>
        private bool AnyBendingLineInside(int lineIndex, xyz anchorPoint)
        {
            var polygon = m_bendLines[lineIndex].GeneratePolygon(anchorPoint);
               
            for (int i = 0; i < m_bendLines.Count; i++)
            {
                if (i != lineIndex)
                {
                    xyz intersectP1 = m_bendLines[i].P1;
                    xyz intersectP2 = m_bendLines[i].P2;

                    if (this.ArePolygonAndLineCrossed(polygon, intersectP1, intersectP2) || 
                        (MathXYZ.IsPointInPolygonXY(intersectP1, polygon, this.GetBendingLineTolerance())) &&
                        (MathXYZ.IsPointInPolygonXY(intersectP2, polygon, this.GetBendingLineTolerance())))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The target index walks down toward 0. After a successful join, the source is removed and
        /// the merged target becomes the new source. This lets a chain of joins collapse into one
        /// line. An index of -1 ends the search.
        /// </summary>
        private void JoinEffectiveLinesTryToJoin(int sourceIndex, int targetIndex)
        {
            if (targetIndex == -1) return;

            if (m_effectiveBendLines[targetIndex].Join(m_effectiveBendLines[sourceIndex]))
            {
                m_effectiveBendLines.RemoveAt(sourceIndex);
                JoinEffectiveLinesTryToJoin(targetIndex, targetIndex - 1);
                return;
            }

            JoinEffectiveLinesTryToJoin(sourceIndex, targetIndex - 1);
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// The angle is taken in degrees. For example, 45 gives a tangent of 1.
        /// </summary>
        public EffectiveBendLinesGenerator(double angle)
        {
            this.m_tanAngle = Math.Tan(angle * (Math.PI / 180));
            this.m_bendLines = new List<BendLine>();
            this.m_anchors = new List<Anchor>();
            this.m_effectiveBendLines = new List<EffectiveBendLineFiller>();
        }

        #endregion

        #region Public methods

        public void Clear()
        {
            this.m_anchors.Clear();
            this.m_bendLines.Clear();
            this.m_effectiveBendLines.Clear();
        }

        /// <summary>
        /// The order matters: candidates are trimmed before they are merged, and connection to the
        /// original lines is tested only on the merged result.
        /// </summary>
        public void CalculateGeometry(xyz[] polygon)
        {
            CreateAllPossibleEffectiveBendLines();

            Trim(polygon);

            JoinEffectiveLines();

            DeleteNonConnectedEffectiveLines();
        }

        public void AddBendLine(xyz p1, xyz P2)
        {
            this.m_bendLines.Add(new BendLine(p1, P2, m_tanAngle));
        }

        /// <summary>
        /// Returns the same anchor object that is stored in the list.
        /// </summary>
        public Anchor AddAnchor(int iD, xyz p)
        {
            Anchor anchor = new Anchor(iD, p);
            this.m_anchors.Add(anchor);
            return anchor;
        }

        #endregion

        #region Public properties

        public int AnchorCount
        { get { return this.m_anchors.Count; } }

        public Anchor Anchor(int index)
        { return m_anchors[index]; }

        public int BendLineCount
        { get { return this.m_bendLines.Count; } }

        public BendLine BendLine(int index)
        { return m_bendLines[index]; }

        public int EffectiveBendLineCount
        { get { return this.m_effectiveBendLines.Count; } }

        public EffectiveBendLine EffectiveBendLine(int index)
        { return m_effectiveBendLines[index]; }

        /// <summary>
        /// Returns the candidate with the largest moment per unit length. On a tie, the earlier one
        /// is kept. Returns null when there are no candidates.
        /// </summary>
        public EffectiveBendLine CriticalEffectiveBendLine
        {
            get
            {
                EffectiveBendLine criticalEffectiveBendLine = null;

                if (m_effectiveBendLines.Count == 0)
                    return criticalEffectiveBendLine;

                criticalEffectiveBendLine = m_effectiveBendLines[0];
                
                for (int i = 1; i < m_effectiveBendLines.Count; i++)
                {
                    if (m_effectiveBendLines[i].UnitaryMoment > criticalEffectiveBendLine.UnitaryMoment)
                        criticalEffectiveBendLine = m_effectiveBendLines[i];
                }

                return criticalEffectiveBendLine;
            }
        }

        #endregion

    }
}
