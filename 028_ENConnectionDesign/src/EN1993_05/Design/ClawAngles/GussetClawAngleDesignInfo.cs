/*
 * Holds the claw angle gusset inputs as one value: the yield strength, hole type, slot direction,
 * thickness and longitudinal edge distance. The constructor sets them once.
 */
namespace ENConnectionDesign.EN1993_05.Design.ClawAngles
{
    using SteelFrameConnectionElements;
    using ConnectionDesignFramework.Database;

    internal struct GussetClawAngleDesignInfo
    {
        /// <summary>
        /// Only the yield strength Fy is taken from the material; the material itself is not kept.
        /// </summary>
        public GussetClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness,
            double longitudinalEdgeDistance)
        {
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
        }

        public double MaterialFyn { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double Thickness { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }
    }
}
