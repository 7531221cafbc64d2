/*
 * Holds one end plate's design inputs: material, width, edge distances, hole and slot settings,
 * beam-side and support-side connection types, and position. The constructor assigns each argument
 * to a readonly field once, and the properties only return those fields, so a value cannot change
 * after construction. Fu and Fy are read from the stored Material on each access.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    /// <summary>
    /// Info about endplate
    /// </summary>
    internal struct EndPlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_LeV, m_LeH;
        private readonly ConnectionTypes m_beamPlateType;
        private readonly ConnectionTypes m_supportPlateType;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType;
        private readonly ConnectionPosition m_connectionPosition;
        private readonly double m_distTopEdge;
        private readonly double m_width;

        /// <summary>
        /// The parameter order differs from the field order (width is second, distTopEdge fifth),
        /// so positional callers must follow this signature.
        /// </summary>
        public EndPlateDesignInfo(Material material, double width, double LeV, double LeH, double distTopEdge,
            HoleTypes holeType, SlotDirection sloteDirection, ConnectionTypes beamConnectionType, ConnectionTypes supportConnectionType, ConnectionPosition connectionPosition)
        {
            m_material = material;
            m_width = width;
            m_LeV = LeV;
            m_LeH = LeH;
            m_distTopEdge = distTopEdge;
            m_holeType = holeType;
            m_slotDirection = sloteDirection;
            // Beam and support connection types share one enum type, so passing them in swapped
            // order still compiles but swaps the two plate types.
            m_beamPlateType = beamConnectionType;
            m_supportPlateType = supportConnectionType;
            m_connectionPosition = connectionPosition;
        }

        /// <summary>
        /// Vertical edge distance
        /// </summary>
        public double LeV => m_LeV;

        /// <summary>
        /// Horizontal edge distance
        /// </summary>
        public double LeH => m_LeH;

        public ConnectionTypes BeamPlateType => m_beamPlateType;

        public ConnectionTypes SupportPlateType => m_supportPlateType;

        public SlotDirection SlotDirection => m_slotDirection;

        public HoleTypes HoleType => m_holeType;

        public double DistTopEdge => m_distTopEdge;

        /// <summary>
        /// Plate width for welded connectors
        /// </summary>
        public double WidthForWeldedConnector => m_width;

        /// <summary>
        /// Strengths come from the plate's own material, not the beam's or the support's.
        /// </summary>
        public double Fu => m_material.Fu;

        public double Fy => m_material.Fy;

        public ConnectionPosition ConnectionPosition => m_connectionPosition;
    }
}
