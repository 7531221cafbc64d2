using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    /// <summary>
    /// Read-only bolt data of an end plate splice: the bolt, its spacings and whether the bolts
    /// stand on all four sides of the member.
    /// </summary>
    internal struct BoltDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly bool m_boltsOnFourSides;

        public BoltDesignInfo(Bolt bolt, double transverseSpacing, double longitudinalSpacing, bool boltsOnFourSides)
        {
            m_bolt = bolt;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_boltsOnFourSides = boltsOnFourSides;
        }

        public Bolt Bolt => m_bolt;
        public double Diameter => m_bolt.Diameter;
        public BoltGrade Grade => m_bolt.Grade;
        public double TransverseSpacing => m_transverseSpacing;
        public bool BoltsOnFourSides => m_boltsOnFourSides;
    }
}
