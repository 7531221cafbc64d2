/*
 * A value struct of settings for a horizontal gusset: thickness, material, joint clearances on the
 * girder and beam sides, the distance from each side to its connector, flags for diagonal cuts on
 * the brace and girder sides, and cut-to-bolt distances. It makes no calculation or check; every
 * value is stored as given.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct HorizontalBBBGussetData
    {
        public double Thickness { get; set; }

        public Material Material { get; set; }

        public double JointClearanceGirderSide { get; set; }

        public double JointClearanceBeamSide { get; set; }

        public double BeamSideDistanceToConnector { get; set; }

        public double GirderSideDistanceToConnector { get; set; }

        public bool ConsiderDiagonalCutOnBraceSide { get; set; }

        public bool ConsiderDiagonalCutOnGirderSide { get; set; }

        public double DistanceExternalCutToBolts { get; set; }

        public double DistanceInsideCutToBolts { get; set; }
    }
}
