/*
 * Describes one gusset plate for a directly bolted design: material strengths, hole type and slot
 * direction, thickness, longitudinal edge distance, outline vertices and plate component type, all
 * set once in the constructor.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
    internal struct GussetPlateDesignInfo
    {
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_thickness;
        private readonly double m_longitudinalEdgeDistance;
        private readonly xyz[] m_vertexes;
        private readonly PlateComponentType m_gussetPlateComponentType;

        public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection,
                                     double gussetThickness, double longitudinalEdgeDistance, xyz[] vertexes,
                                     PlateComponentType gussetPlateComponentType)
        {
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_thickness = gussetThickness;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_vertexes = vertexes;
            m_gussetPlateComponentType = gussetPlateComponentType;
        }

        /// <summary>
        /// Both strengths are read from the material on each access, so the material must be
        /// non-null or these getters throw NullReferenceException.
        /// </summary>
        public double fyn
        {
            get { return m_material.Fy; }
        }

        public double fun
        {
            get { return m_material.Fu; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public double Thickness
        {
            get { return m_thickness; }
        }

        public double LongitudinalEdgeDistance
        {
            get { return m_longitudinalEdgeDistance; }
        }

        /// <summary>
        /// The array is stored and returned by reference, so the caller that built it and every
        /// reader share one array, and changing an element changes it for all of them.
        /// </summary>
        public xyz[] Vertexes
        {
            get { return m_vertexes; }
        }

        public PlateComponentType GussetPlateComponentType
        {
            get { return m_gussetPlateComponentType; }
        }
    }
}
