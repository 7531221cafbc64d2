/*
 * Carries the edge distances of a bolt hole (top and bottom transversal, and longitudinal)
 * together with its hole type and slot direction. It is an immutable struct: the constructor sets
 * every readonly field once, and the properties only read them back. No value is checked, so a
 * caller must supply distances that are already in consistent units.
 */
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    public struct HoleInfo
    {
        private readonly double m_transversalTopEdgeDistance;
        private readonly double m_transversalBottomEdgeDistance;
        private readonly double m_longitudinalEdgeDistance;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;

        /// <summary>
        /// The slotDirection parameter comes before holeType, which is the reverse of the field
        /// order. Callers passing positional arguments must follow the parameter list. A
        /// default(HoleInfo) has all three edge distances set to zero.
        /// </summary>
        public HoleInfo(double transversalTopEdgeDistance,
            double transversalBottomEdgeDistance,
            double longitudinalEdgeDistance,
            SlotDirection slotDirection,
            HoleTypes holeType)
        {
            m_transversalTopEdgeDistance = transversalTopEdgeDistance;
            m_transversalBottomEdgeDistance = transversalBottomEdgeDistance;
            m_longitudinalEdgeDistance = longitudinalEdgeDistance;
            m_slotDirection = slotDirection;
            m_holeType = holeType;
        }

        public double TransversalTopEdgeDistance
        {
            get { return m_transversalTopEdgeDistance; } 
        }
        public double TransversalBottomEdgeDistance
        {
            get { return m_transversalBottomEdgeDistance; }
        }
        public double LongitudinalEdgeDistance
        {
            get { return m_longitudinalEdgeDistance; }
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
}
