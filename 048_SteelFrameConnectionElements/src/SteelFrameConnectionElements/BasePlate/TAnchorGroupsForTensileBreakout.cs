/*
 * Builds the projected concrete breakout areas for anchors in tension. Each anchor that passes
 * GetIsAnchorValid gets a square around it whose half-width is 1.5 times the effective depth. That
 * square is clipped to the XY bounding box of the support. CreateInitialPolygons,
 * CorrectAnchorGroupPolygons and GroupPolygonsCanMerge override hooks of TAnchorGroups. Groups
 * with more than two edges from CalculatePolygonsEdgesDistance are rebuilt at a reduced depth by
 * re-merging per-anchor squares. Tensions are kept as absolute values, so only their size decides
 * whether an anchor counts.
 */
using MathExtensions;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TAnchorGroupsForTensileBreakout : TAnchorGroups
    {
        /// <summary>
        /// Support outline points; only their XY extremes are used, to clip the squares in
        /// GetPolygon.
        /// </summary>
        private readonly xyz[] FSupportCoordinates;
        private readonly xyz[] FAnchorsCoordinates;
        /// <summary>
        /// Absolute values of the input tensions, indexed like FAnchorsCoordinates;
        /// GetIsAnchorValid reads this by anchor index, so it needs an entry for every anchor.
        /// </summary>
        private readonly double[] FAnchorTensions;
        private readonly double FEffectiveDepth;
        /// <summary>
        /// When false, anchors with no tension above MathEx.ZERO are left out of the breakout
        /// polygons; the flag is read on every GetIsAnchorValid call.
        /// </summary>
        private bool m_allAnchorsEffective = false;
        /// <summary>
        /// The reduced depth is the larger of edge distance / 1.5 and spacing / 3; e.g. edge 150
        /// and spacing 600 give max(100, 200) = 200, so the projected half-width becomes 300.
        /// </summary>
        private double GetNewEffectiveDepth(double MaximumAnchorSpacing, double MaximumEdgeDistance)
        {
            return Math.Max(MaximumEdgeDistance / 1.5, MaximumAnchorSpacing / 3);
        }
        /// <summary>
        /// Returns four corners, counterclockwise from the (-x, -y) corner, of a square centred on
        /// the anchor with half-width GetProjectedDistance.
        /// </summary>
        private xyz[] GetPolygon(int AnchorIndex, double EffectiveDepth)
        {
            xyz[] polygon = new xyz[4];
            polygon[0] = new xyz(FAnchorsCoordinates[AnchorIndex].x - GetProjectedDistance(EffectiveDepth), polygon[0].y);
            polygon[0] = new xyz(polygon[0].x, FAnchorsCoordinates[AnchorIndex].y - GetProjectedDistance(EffectiveDepth));
            polygon[1] = new xyz(FAnchorsCoordinates[AnchorIndex].x + GetProjectedDistance(EffectiveDepth), polygon[1].y);
            polygon[1] = new xyz(polygon[1].x, FAnchorsCoordinates[AnchorIndex].y - GetProjectedDistance(EffectiveDepth));
            polygon[2] = new xyz(FAnchorsCoordinates[AnchorIndex].x + GetProjectedDistance(EffectiveDepth), polygon[2].y);
            polygon[2] = new xyz(polygon[2].x, FAnchorsCoordinates[AnchorIndex].y + GetProjectedDistance(EffectiveDepth));
            polygon[3] = new xyz(FAnchorsCoordinates[AnchorIndex].x - GetProjectedDistance(EffectiveDepth), polygon[3].y);
            polygon[3] = new xyz(polygon[3].x, FAnchorsCoordinates[AnchorIndex].y + GetProjectedDistance(EffectiveDepth));
            // Each corner is clamped on its own to the XY bounding box of the support outline, so
            // the square is cut back where it passes the support's extent; a corner beyond both
            // limits lands on the box corner.
            MathXYZ.LimitsXY(FSupportCoordinates, out double xMin, out double xMax, out double yMin, out double yMax);
            for (int index = 0; index < polygon.Length; index++)
            {
                if (polygon[index].x < xMin)
                {
                    polygon[index] = new xyz(xMin, polygon[index].y);
                }
                if (polygon[index].x > xMax)
                {
                    polygon[index] = new xyz(xMax, polygon[index].y);
                }
                if (polygon[index].y < yMin)
                {
                    polygon[index] = new xyz(polygon[index].x, yMin);
                }
                if (polygon[index].y > yMax)
                {
                    polygon[index] = new xyz(polygon[index].x, yMax);
                }
            }
            return polygon;
        }
        /// <summary>
        /// Rebuilds one square per anchor of the group at the new depth, then repeats
        /// MergeAnchorGroupPolygons until it reports no change, and returns the polygon left at
        /// index 0.
        /// </summary>
        private xyz[] GetReducedPolygon(TAnchorGroupPolygon AnchorGroupPolygon, double NewEffectiveDepth)
        {
            List<TAnchorGroupPolygon> result = new List<TAnchorGroupPolygon>();
            for (int index = 0; index < AnchorGroupPolygon.AnchorCount; index++)
            {
                result.Add(new TAnchorGroupPolygon(AnchorGroupPolygon.AnchorID(index), GetPolygon(AnchorGroupPolygon.AnchorID(index), NewEffectiveDepth), NewEffectiveDepth));
            }
            bool bChanges;
            do
            {
                bChanges = MergeAnchorGroupPolygons(result);
            }
            while (bChanges);
            return result[0].Polygon;
        }
        /// <summary>
        /// Half-width of a breakout square, e.g. 150 for a depth of 100, giving a 300 by 300 square
        /// before clipping.
        /// </summary>
        private double GetProjectedDistance(double EffectiveDepth)
        {
            return 1.5 * EffectiveDepth;
        }
        /// <summary>
        /// Groups reporting more than two polygon edges get a new depth from their largest edge
        /// distance and anchor spacing, plus a rebuilt polygon; other groups are copied with their
        /// current polygon and limiting distance.
        /// </summary>
        protected override void CorrectAnchorGroupPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons, List<TAnchorGroupPolygon> CorrectedGroupPolygons)
        {
            for (int n = 0; n < AnchorGroupPolygons.Count; n++)
            {
                CalculatePolygonsEdgesDistance(AnchorGroupPolygons[n], false, out int numberOfPolygonEdges, out double maximumEdgeDistance);
                if (numberOfPolygonEdges > 2)
                {
                    double maximumAnchorSpacing = GetMaximumAnchorSpacing(AnchorGroupPolygons[n]);
                    double newEffectiveDepth = GetNewEffectiveDepth(maximumAnchorSpacing, maximumEdgeDistance);
                    CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[n], GetReducedPolygon(AnchorGroupPolygons[n], newEffectiveDepth), newEffectiveDepth));
                }
                else
                {
                    CorrectedGroupPolygons.Add(new TAnchorGroupPolygon(AnchorGroupPolygons[n], AnchorGroupPolygons[n].Polygon, AnchorGroupPolygons[n].LimitingDistance));
                }
            }
        }
        /// <summary>
        /// Whether two groups merge is decided entirely by TAnchorGroupPolygon.CanMerge, which also
        /// hands back the union outline.
        /// </summary>
        protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1, TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
        {
            return AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union);
        }
        /// <summary>
        /// Without AllAnchorsEffective, an anchor must also carry tension above MathEx.ZERO; since
        /// tensions are stored as absolute values, -5 counts like 5 and only near-zero values drop
        /// out.
        /// </summary>
        protected override bool GetIsAnchorValid(int AnchorIndex)
        {
            if (m_allAnchorsEffective == true)
                return base.GetIsAnchorValid(AnchorIndex);
            else
                return base.GetIsAnchorValid(AnchorIndex) && FAnchorTensions[AnchorIndex] > MathEx.ZERO;
        }
        /// <summary>
        /// Adds one polygon per valid anchor at the original effective depth, using the anchor
        /// index as its ID.
        /// </summary>
        protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
        {
            for (int index = 0; index < FAnchorsCoordinates.Length; index++)
            {
                if (GetIsAnchorValid(index))
                {
                    AnchorGroupPolygons.Add(new TAnchorGroupPolygon(index, GetPolygon(index, FEffectiveDepth), FEffectiveDepth));
                }
            }
        }
        public TAnchorGroupsForTensileBreakout(xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double[] AnchorTensions, double EffectiveDepth)
            : base(AnchorsCoordinates, SupportCoordinates, false)
        {
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
            FEffectiveDepth = EffectiveDepth;
            // Tensions are copied into a new array as absolute values, so later changes to the
            // caller's array do not reach this object; the coordinate arrays, by contrast, are
            // kept by reference.
            FAnchorTensions = new double[AnchorTensions.Length];
            for (int index = 0; index < AnchorTensions.Length; index++)
            {
                FAnchorTensions[index] = Math.Abs(AnchorTensions[index]);
            }
        }
        public bool AllAnchorsEffective 
        {
            get { return m_allAnchorsEffective; } 
            set { m_allAnchorsEffective = value; } 
        }
    }
}
