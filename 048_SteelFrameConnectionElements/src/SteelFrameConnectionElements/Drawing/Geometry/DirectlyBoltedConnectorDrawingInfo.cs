/*
 * Carries the bolt group and placement distances of a connector bolted straight to the branch,
 * stored as given with nothing derived. VerticalEdgeDistance is nullable, so callers may leave it
 * unset, while the horizontal one always has a value.
 */
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct DirectlyBoltedConnectorDrawingInfo
    {
        public DirectlyBoltedConnectorDrawingInfo(RBoltsGroup bolts, double offsetToOriginY, double horizontalEdgeDistance, double? verticalEdgeDistance,
            double branchDepth)
        {
            Bolts = bolts;
            OffsetToOriginY = offsetToOriginY;
            HorizontalEdgeDistance = horizontalEdgeDistance;
            VerticalEdgeDistance = verticalEdgeDistance;
            BranchDepth = branchDepth;
        }

        public RBoltsGroup Bolts { get; private set; }
        public double OffsetToOriginY { get; private set; }
        public double HorizontalEdgeDistance { get; private set; }
        public double? VerticalEdgeDistance { get; private set; }
        public double BranchDepth { get; private set; }
    }
}
