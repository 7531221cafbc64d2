/*
 * Immutable value carrying a cap plate's material, bolt edge distances, pitch, hole type and slot
 * direction, plus the distance to the column edge. LeH and LeV expose the horizontal and vertical
 * edge distances. Fy and Fu read the material directly, so with a default instance or a null
 * material they throw.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.CapPlate
{
    public struct PlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_distanceToColumnEdge;
        private readonly double m_horizontalEdgeDistance;
        private readonly double m_verticalEdgeDistance;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_pitch;

        /// <summary>
        /// Pitch comes before the hole type and slot direction here, unlike the field order.
        /// </summary>
        public PlateDesignInfo(Material material, double distanceToColumnEdge, double horizontalEdgeDistance,
            double verticalEdgeDistance, double pitch, HoleTypes holeType, SlotDirection slotDirection)
        {
            m_material = material;
            m_distanceToColumnEdge = distanceToColumnEdge;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_pitch = pitch;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        public Material Material => m_material;
        public double DistanceToColumnEdge => m_distanceToColumnEdge;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        public double LeH => m_horizontalEdgeDistance;
        public double Pitch => m_pitch;
        public double LeV => m_verticalEdgeDistance;
        public double Fy => m_material.Fy;
        public double Fu => m_material.Fu;
    }
}
