/*
 * Holds the bolt layout of a bolted brace end as an immutable struct: bolt diameter, the number of
 * bolt rows across and along the member, bolt spacing, hole type and slot direction. The
 * constructor sets every value once, and afterwards they are only read.
 */
using SteelFrameConnectionElements;


namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    struct BoltedBraceInfo
    {
        readonly double m_boltDiameter;
        readonly int m_boltsRowsTransversely;
        readonly int m_boltsRowsLongitudinally;
        readonly double m_boltSpacing;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;

        public BoltedBraceInfo(double boltDiameter, 
                               int boltsRowsTransversely, 
                               int boltsRowsLongitudinally,
                               double boltSpacing,
                               HoleTypes holeType,
                               SlotDirection slotDirection)
        {
            m_boltDiameter = boltDiameter;
            m_boltsRowsTransversely = boltsRowsTransversely;
            m_boltsRowsLongitudinally = boltsRowsLongitudinally;
            m_boltSpacing = boltSpacing;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        public double BoltDiameter { get { return m_boltDiameter; } }
        public int BoltsRowsTransversely { get { return m_boltsRowsTransversely; } }
        public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }
        /// <summary>
        /// Returns the transverse row count, the same value as BoltsRowsTransversely; for example,
        /// a brace built with 2 transverse and 3 longitudinal rows reports BoltsCol = 2.
        /// </summary>
        public int BoltsCol { get { return m_boltsRowsTransversely; } }
        public double Spacing { get { return m_boltSpacing; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
    }
}
