/*
 * Holds the attached plate data for the AISC360 bolted checks: hole type, slot direction, edge
 * distances, an optional hollow-section end connection type and a row limit. The Material itself
 * is kept, and Fy, E, Fu, Ry and Rt are read from it on each access, so later changes to that
 * Material show through.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the gusset plate relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct DirectlyBoltedAttachedPlateInfo
    {
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_transversalEdgeDistance;
        private readonly HollowSectionEndConnectionType? m_connectionType;
        private readonly int m_maxRows;

        public DirectlyBoltedAttachedPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double longitudinalEdgeDistance, double transversalEdgeDistance, HollowSectionEndConnectionType? connectionType, int maxRows)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_connectionType = connectionType;
            m_maxRows = maxRows;
        }

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;

        public double TransversalEdgeDistance => m_transversalEdgeDistance;

        /// <summary>
        /// There is no null guard here. Construction accepts a null material, as does a
        /// default-constructed struct, but these material getters then throw when read.
        /// </summary>
        public double Fy => m_material.Fy;

        public double E => m_material.E;

        public double Fu => m_material.Fu;

        public double Ry => m_material.Ry;

        public double Rt=> m_material.Rt;
        /// <summary>
        /// A null value stays null; it is not replaced by a default.
        /// </summary>
        public HollowSectionEndConnectionType? ConnectionType => m_connectionType;

        /// <summary>
        /// Stored as passed, with no range check.
        /// </summary>
        public int MaxRows => m_maxRows;
    }
}
