/*
 * Immutable value that bundles the bolt data used by end-plate design: size, area, bolt spacings
 * in two directions, grade, the bolt object and whether bolts sit on four sides. Every value is
 * fixed by the constructor and only read afterwards.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    internal struct BoltDesignInfo
    {
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly BoltGrade m_grade;
        private readonly Bolt m_bolt;
        /// <summary>
        /// Set by the caller; the struct itself applies no logic to it.
        /// </summary>
        private readonly bool m_boltsOnFourSides;

        public BoltDesignInfo(double diameter, double area, double transverseSpacing, double longitudinalSpacing, BoltGrade grade, Bolt bolt, bool boltsOnFourSides)
        {
            m_diameter = diameter;
            m_area = area;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_grade = grade;
            m_bolt = bolt;
            m_boltsOnFourSides = boltsOnFourSides;
        }
        public Bolt Bolt { get { return m_bolt; } }
        public double Area { get { return m_area; } }
        public double Diameter { get { return m_diameter; } }
        public double TransverseSpacing { get { return m_transverseSpacing; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public BoltGrade Grade { get { return m_grade; } }
        /// <summary>
        /// Thread condition is not stored here; it is read from the held Bolt on each call, so it
        /// reflects that object's current Threads value.
        /// </summary>
        public BoltThreads Threads { get { return m_bolt.Threads; } }
        public bool BoltsOnFourSides { get { return m_boltsOnFourSides; } }
    }
}
