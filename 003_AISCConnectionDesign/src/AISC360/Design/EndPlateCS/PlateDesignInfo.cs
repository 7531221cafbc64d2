/*
 * Holds the fixed end plate inputs: material, bolt-to-wall distance, horizontal and vertical edge
 * distances, pitch, and hole type with slot direction. EndPlateCSDesign uses them to size the
 * plate outline on each side of the section, check minimum edge distances, set rectangular bolt
 * spacing from Pitch and choose the nominal hole size.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    internal struct PlateDesignInfo
    {
        readonly Material m_material;
        
        /// <summary>
        /// Besides its edge-distance check, DistanceToColumnEdge sets the circular bolt circle
        /// diameter as depth + 2× this value.
        /// </summary>
        readonly double m_distanceToColumnEdge;
        readonly double m_horizontalEdgeDistance;
        readonly double m_verticalEdgeDistance;
        
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;

        readonly double m_pitch;

        /// <summary>
        /// The pitch argument comes before the hole type and slot direction, unlike the field
        /// order.
        /// </summary>
        public PlateDesignInfo(Material material, double distanceToColumnEdge,
            double horizontalEdgeDistance, double verticalEdgeDistance, double pitch, HoleTypes holeType, SlotDirection slotDirection)
        {
            m_material = material;
            m_distanceToColumnEdge = distanceToColumnEdge;
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_pitch = pitch;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        public Material Material
        {
            get { return m_material; }
        }

        public double DistanceToColumnEdge
        {
            get { return m_distanceToColumnEdge; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }

        public double Pitch
        {
            get { return m_pitch; }
        }

        public double VerticalEdgeDistance
        {
            get { return m_verticalEdgeDistance; }
        }

        /// <summary>
        /// Fy and Fu read the material on each access; the minimum thickness check uses Fu from
        /// here, while resistances read Material.Fy.
        /// </summary>
        public double Fy
        {
            get { return m_material.Fy; }
        }

        public double Fu
        {
            get { return m_material.Fu; }
        }
    }
}
