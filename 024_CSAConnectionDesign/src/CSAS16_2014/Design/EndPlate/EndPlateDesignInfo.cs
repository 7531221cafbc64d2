/*
 * Carries the fixed end plate inputs into EndPlateDesign by value: edge distances, hole and slot
 * data, connection types, position and top offset. The plate width is used only when the support
 * side is not bolted. Fu and Fy are read from the stored material each time rather than copied.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlate
{
    /// <summary>
    /// All fields are readonly and set only by the constructor, so a copy cannot change after it is
    /// built.
    /// </summary>
    internal struct EndPlateDesignInfo
    {
        private readonly Material m_material;

        private readonly double m_LeV;
        private readonly double m_LeH;
        private readonly ConnectionTypes m_beamPlateType;
        private readonly ConnectionTypes m_supportPlateType;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType;
        private readonly double m_distTopEdge;
        /// <summary>
        /// Stored plate width; the design reads it only for welded support connections and computes
        /// bolted widths from LeH and gauge.
        /// </summary>
        private readonly double m_width;
        private readonly ConnectionPosition m_connectionPosition;

        /// <summary>
        /// The constructor's parameter order differs from the field order, and the beam and support
        /// connection types map to the plate-type fields.
        /// </summary>
        public EndPlateDesignInfo(Material material, double width, double LeV, double LeH, double distTopEdge,
            HoleTypes holeType, SlotDirection sloteDirection, ConnectionTypes beamConnectionType, ConnectionTypes supportConnectionType,
            ConnectionPosition connectionPosition)
        {
            m_material = material;
            m_width = width;
            m_LeV = LeV;
            m_LeH = LeH;
            m_distTopEdge = distTopEdge;
            m_holeType = holeType;
            m_slotDirection = sloteDirection;
            m_beamPlateType = beamConnectionType;
            m_supportPlateType = supportConnectionType;
            m_connectionPosition = connectionPosition;
        }

        public double LeV
        {
            get
            {
                return m_LeV;
            }
        }
        public double LeH
        {
            get
            {
                return m_LeH;
            }
        }
        public ConnectionTypes BeamPlateType
        {
            get
            {
                return m_beamPlateType;
            }
        }
        public ConnectionTypes SupportPlateType
        {
            get
            {
                return m_supportPlateType;
            }
        }
        public SlotDirection SlotDirection
        {
            get
            {
                return m_slotDirection;
            }
        }
        public HoleTypes HoleType
        {
            get
            {
                return m_holeType;
            }
        }
        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
        }
        public double WidthForWeldedConnector
        {
            get
            {
                return m_width;
            }
        }
        /// <summary>
        /// Strengths come from the material on each read.
        /// </summary>
        public double Fu
        {
            get
            {
                return m_material.Fu;
            }
        }
        public double Fy
        {
            get
            {
                return m_material.Fy;
            }
        }
        public ConnectionPosition ConnectionPosition
        {
            get
            {
                return m_connectionPosition;
            }
        }
    }
}
