using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    /// <summary>
    /// Hole geometry of the column splice bolts (plate or member): edge distances in both directions plus hole type and
    /// slot direction, to be read together by the checks.
    /// </summary>
    public struct HoleInfo
    {
        private readonly double m_transversalEdgeDistance;
        private readonly double m_longitudinalEdgeDistance;
        private readonly SlotDirection m_slotDirection;
        private readonly HoleTypes m_holeType;

        /// <summary>
        /// Edge distances are stored as given, with no check of sign or range.
        /// </summary>
        public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance, SlotDirection slotDirection,
            HoleTypes holeType)
        {
            m_transversalEdgeDistance = transversalEdgeDistance;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_slotDirection = slotDirection;
            m_holeType = holeType;
        }

        public double TransversalEdgeDistance => m_transversalEdgeDistance;

        public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;

        public SlotDirection SlotDirection => m_slotDirection;

        public HoleTypes HoleType => m_holeType;
    }
}
