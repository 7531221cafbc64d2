using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.CapPlate
{
    /// <summary>
    /// Read-only plate data of a cap plate check: E1 is the distance from the supported member's
    /// face to the bolt line, E2 the edge distance beyond the bolts, Pitch the bolt spacing.
    /// </summary>
    public struct PlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_e1;
        private readonly double m_e2;
        private readonly double m_verticalEdgeDistance;
        private readonly double m_pitch;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly PlateComponentType m_plateType;

        public PlateDesignInfo(Material material, double distanceToColumnEdge, double horizontalEdgeDistance, double verticalEdgeDistance, double pitch, HoleTypes holeType, SlotDirection slotDirection, PlateComponentType plateType)
        {
            m_material = material;
            m_e1 = distanceToColumnEdge;
            m_e2 = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_pitch = pitch;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_plateType = plateType;
        }

        public double E1 => m_e1;
        public double E2 => m_e2;
        public double Pitch => m_pitch;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        public PlateComponentType PlateType => m_plateType;
    }
}
