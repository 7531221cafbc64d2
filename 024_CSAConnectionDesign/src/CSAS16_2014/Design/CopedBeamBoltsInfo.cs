/*
 * Holds a bolt group's layout as an immutable value: the bolt, its vertical and horizontal
 * spacings, hole type, slot direction and two edge distances, all set once in the constructor
 * through readonly fields and read back through getters.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    public struct CopedBeamBoltsInfo
    {
        private readonly Bolt m_bolt;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;

        private readonly double m_leV;
        private readonly double m_leH;
        private readonly double m_verticalSpacing;
        private readonly double m_horizontalSpacing;

        /// <summary>
        /// The argument order differs from the field grouping: spacings come before the hole data,
        /// and edge distances come last.
        /// </summary>
        public CopedBeamBoltsInfo(Bolt bolt, double verticalSpacing, double horizontalSpacing, HoleTypes holeType, SlotDirection slotDirection, double leV, double leH)
        {
            m_bolt = bolt;
            m_verticalSpacing = verticalSpacing;
            m_horizontalSpacing = horizontalSpacing;

            m_holeType = holeType;
            m_slotDirection = slotDirection;

            m_leV = leV;
            m_leH = leH;
        }

        /// <summary>
        /// Diameter is read from the stored Bolt on each call rather than kept in its own field, so
        /// it always matches Bolt.
        /// </summary>
        public double Diameter { get { return m_bolt.Diameter; } }
        public Bolt Bolt { get { return m_bolt; } }
        public double HorizontalSpacing { get { return m_horizontalSpacing; } }
        public double VerticalSpacing { get { return m_verticalSpacing; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
        public double LeV { get { return m_leV; } }
        public double LeH { get { return m_leH; } }
    }
}
