/*
 * Measures how far each anchor sits from the four sides of the axis-aligned box that bounds the
 * support outline, and the smallest such distance over one anchor or over all anchors. Both
 * coordinate sets come from delegates that are called again on every query, and nothing is cached,
 * so results always follow the current geometry. Per-side getters feed the per-anchor minimum. The
 * loop in the delegate-taking GetMinimumEdgeDistance reduces any per-anchor measure to a minimum
 * over all anchors.
 */
using SteelFrameConnectionElements.Definitions.Connectors;
using System;
using System.Linq;
using MathExtensions;

namespace SteelFrameConnectionElements.BasePlate
{
    public class TBasePlateAnchorsEdgeDistace
    {
        #region Fields
        /// <summary>
        /// Called on each query; the result is indexed by anchor and read for its x and y members.
        /// </summary>
        private readonly TOnGetCoordinates FAnchorCoordinates;
        /// <summary>
        /// Called on each query and passed to MathXYZ.LimitsXY to get the support's bounding
        /// limits.
        /// </summary>
        private readonly TOnGetCoordinates FSupportCoordinates;
        #endregion

        #region Construction Destruction

        public TBasePlateAnchorsEdgeDistace(TOnGetCoordinates AnchorCoordinates, TOnGetCoordinates SupportCoordinates)
        {
            FAnchorCoordinates = AnchorCoordinates;
            FSupportCoordinates = SupportCoordinates;
        }
        #endregion

        #region Implementation


        private int NumberOfAnchors()
        {
            return FAnchorCoordinates().Length;
        }

        /// <summary>
        /// The side distances use Math.Abs, so an anchor lying past a side still gives a
        /// non-negative value. Example: support bounds x 0..400, y 0..300 and an anchor at (50, 80)
        /// give top 220, bottom 80, left 50, right 350.
        /// </summary>
        private double GetTopEdgeDistance(int AnchorIndex)
        {
            return Math.Abs(GetSupportLimits().Maxy - FAnchorCoordinates()[AnchorIndex].y);
        }

        private double GetBottomEdgeDistance(int AnchorIndex)
        {
            return Math.Abs(GetSupportLimits().Miny - FAnchorCoordinates()[AnchorIndex].y);
        }

        private double GetLeftEdgeDistance(int AnchorIndex)
        {
            return Math.Abs(GetSupportLimits().Minx - FAnchorCoordinates()[AnchorIndex].x);
        }

        private double GetRightEdgeDistance(int AnchorIndex)
        {
            return  Math.Abs(GetSupportLimits().Maxx - FAnchorCoordinates()[AnchorIndex].x);
        }

        /// <summary>
        /// Takes the smallest of the four side distances through the public wrappers; for the
        /// anchor at (50, 80) in a 400 x 300 box this is 50.
        /// </summary>
        private double GetMinimumEdgeDistance(int AnchorIndex)
        {
            return Math.Min(
                Math.Min(TopEdgeDistance(AnchorIndex), BottomEdgeDistance(AnchorIndex)),
                Math.Min(RightEdgeDistance(AnchorIndex), LeftEdgeDistance(AnchorIndex)));
        }

        private double GetAnchorMinimumEdgeDistance()
        {
            // The int-taking overload is passed as a method group, so the delegate overload picks,
            // for each anchor, its smallest side distance and then the smallest over all anchors.
            return GetMinimumEdgeDistance(GetMinimumEdgeDistance);
        }

        /// <summary>
        /// Returns MathEx.INFINITE when there are no anchors. Otherwise it seeds with anchor 0 and
        /// keeps any smaller value, so ties keep the earlier result.
        /// </summary>
        private double GetMinimumEdgeDistance(EdgeDistanceDelegate edgeDistanceDelegate)
        {
            var min = MathEx.INFINITE;
            if (NumberOfAnchors() == 0)
                return min;

            min = edgeDistanceDelegate(0);
            for (var index = 1; index < NumberOfAnchors(); index++)
            {
                if (min > edgeDistanceDelegate(index))
                    min = edgeDistanceDelegate(index);
            }
            return min;
        }


        private double GetAnchorMinimumLeftEdgeDistance()
        {
            return GetMinimumEdgeDistance(GetLeftEdgeDistance);
        }

        private double GetAnchorMinimumRigthEdgeDistance()
        {
            return GetMinimumEdgeDistance(GetRightEdgeDistance);
        }

        private double GetAnchorMinimumTopEdgeDistance()
        {
            return GetMinimumEdgeDistance(GetTopEdgeDistance);
        }

        private double GetAnchorMinimumBottomEdgeDistance()
        {
            return GetMinimumEdgeDistance(GetBottomEdgeDistance);
        }

        /// <summary>
        /// Recomputes the bounds from the support coordinates on each call; each side-distance call
        /// does this again.
        /// </summary>
        private RLimits GetSupportLimits()
        {
            RLimits limits = default(RLimits);
            MathExtensions.XYZ.MathXYZ.LimitsXY(FSupportCoordinates(), out limits.Minx, out limits.Maxx, out limits.Miny, out limits.Maxy);
            return limits;
        }

        #endregion
        #region Public Access Functions


        public double TopEdgeDistance(int AnchorIndex)
        {
            return GetTopEdgeDistance(AnchorIndex);
        }

        public double BottomEdgeDistance(int AnchorIndex)
        {
            return GetBottomEdgeDistance(AnchorIndex);
        }

        public double LeftEdgeDistance(int AnchorIndex)
        {
            return GetLeftEdgeDistance(AnchorIndex);
        }

        public double RightEdgeDistance(int AnchorIndex)
        {
            return GetRightEdgeDistance(AnchorIndex);
        }

        public double MinimumEdgeDistance(int AnchorIndex)
        {
            return GetMinimumEdgeDistance(AnchorIndex);
        }

        public double AnchorsMinimumEdgeDistance { get { return GetAnchorMinimumEdgeDistance(); } }
        public double AnchorsMinimumLeftEdgeDistance { get { return GetAnchorMinimumLeftEdgeDistance(); } }
        public double AnchorsMinimumRigthEdgeDistance { get { return GetAnchorMinimumRigthEdgeDistance(); } }
        public double AnchorsMinimumTopEdgeDistance { get { return GetAnchorMinimumTopEdgeDistance(); } }
        public double AnchorsMinimumBottomEdgeDistance { get { return GetAnchorMinimumBottomEdgeDistance(); } }

        #endregion
        /// <summary>
        /// Matches the int-to-double signature of the per-side and per-anchor getters so they can
        /// be passed to the minimum-over-anchors loop.
        /// </summary>
        private delegate double EdgeDistanceDelegate(int anchorIndex);
    }
}
