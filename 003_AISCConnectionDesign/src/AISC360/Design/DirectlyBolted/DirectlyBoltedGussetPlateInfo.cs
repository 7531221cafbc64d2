/*
 * Holds gusset plate data for the AISC360 checks of directly bolted connections: hole type, slot
 * direction, thickness, edge distances and the plate's outline vertexes. Fy, Fu and E are read
 * from the stored Material on every access, with no null guard. A null material therefore throws
 * only when those getters run.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the gusset plate relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct DirectlyBoltedGussetPlateInfo
    {
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_gussetThickness;
        private readonly double m_longitudinalEdgeDistance;
        private readonly double m_transversalEdgeDistance;
        private readonly xyz[] m_vertexes;

        public DirectlyBoltedGussetPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double gussetThickness, double longitudinalEdgeDistance, double verticalEdgeDistance, xyz[] vertexes)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_gussetThickness = gussetThickness;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            // The value of the parameter named verticalEdgeDistance is what
            // TransversalEdgeDistance returns.
            m_transversalEdgeDistance = verticalEdgeDistance;
            // The array reference is kept, not copied. Changes the caller makes to the array
            // appear through Vertexes, and every reader gets that same array.
            m_vertexes = vertexes;
        }

        public double Fy => m_material.Fy;

        public double Fu => m_material.Fu;

        public double E => m_material.E;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public double Thickness=> m_gussetThickness;

        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;

        public double TransversalEdgeDistance => m_transversalEdgeDistance;

        public xyz[] Vertexes => m_vertexes;

    }
}
