/*
 * Two immutable value types carry input for seated connector design: hole placement and type, and
 * the angle's material values plus which leg meets the beam. Each is filled once by its
 * constructor and then read only through getters.
 */
namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Fields are readonly, so a changed hole needs a new instance; default(HoleInfo) gives zero
    /// edge distances.
    /// </summary>
    public struct HoleInfo
    {
        private readonly double m_horizontalEdgeDistance, m_verticalEdgeDistance;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType;

        public HoleInfo(double horizontalEdgeDistance, double verticalEdgeDistance, SlotDirection slotDirection,
            HoleTypes holeType)
        {
            m_horizontalEdgeDistance = horizontalEdgeDistance;
            m_verticalEdgeDistance = verticalEdgeDistance;
            m_slotDirection = slotDirection;
            m_holeType = holeType;
        }

        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }
        public double VerticalEdgeDistance
        {
            get { return m_verticalEdgeDistance; }
        }
        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }
        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }
    }

    public struct AngleDesignInfo
    {
        private readonly Material m_angleMaterial;

        private readonly bool m_isShortSideConnectedToBeam;

        public AngleDesignInfo(Material angleMaterial, bool isShortSideConnectedToBeam)
        {
            m_angleMaterial = angleMaterial;
            m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
        }

        /// <summary>
        /// Fy and Fu are not stored here; each get reads them from the Material held since
        /// construction.
        /// </summary>
        public double Fy
        {
            get { return m_angleMaterial.Fy; }
        }
        public double Fu
        {
            get { return m_angleMaterial.Fu; }
        }

        /// <summary>
        /// Reports only the flag given to the constructor; nothing here derives it from the
        /// material.
        /// </summary>
        public bool IsShorSideConnectedToBeam
        {
            get { return m_isShortSideConnectedToBeam; }
        }
    }
}
