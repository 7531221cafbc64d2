/*
 * Small extension helpers convert geometry points to DPoint2d and split an EdgeDistance into an
 * optional end distance e and an optional pitch-like distance p.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design.BoltsGroup;

namespace ENConnectionDesign.EN1993_05.Design
{
    /// <summary>
    /// Provides Auxiliary methods for design
    /// </summary>
    internal static class DesignExtensions
    {
        /// <summary>
        /// Converts the xyz to DPoint2d.
        /// </summary>
        /// <param name="p">The xyz.</param>
        public static DPoint2d ToDPoint2d(this xyz p)
        {
            // Only x and y are carried over. Any z value of the xyz is dropped.
            return DPoint2d.FromXY(p.x, p.y);
        }

        /// <summary>
        /// Gets the distances.
        /// </summary>
        /// <param name="lc">The edge distance.</param>
        public static void GetDistances(this EdgeDistance lc, out double? e, out double? p)
        {
            // The edge type decides which outputs are filled. Callers must handle null: a
            // ConnectedPartEdgeToBoltCentre type gives only p, a BackOfConnectedPartToBoltCentre
            // type gives only e, and any other type gives both.
            switch (lc.EdgeType)
            {
                case EdgeType.ConnectedPartEdgeToBoltCentre:
                    e = null;
                    p = lc.Distance;
                    break;
                case EdgeType.BackOfConnectedPartToBoltCentre:
                    e = lc.DistToEdge;
                    p = null;
                    break;
                case EdgeType.BackOfConnectedPartToConnectedPartEdgeToBoltCentre:
                default:
                    e = lc.DistToEdge;
                    p = lc.Distance;
                    break;
            }
        }
    }
}
