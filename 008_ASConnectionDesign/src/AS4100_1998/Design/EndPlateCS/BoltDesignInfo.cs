/*
 * Holds the bolt data of an end plate design and never changes it. Diameter, area, transverse and
 * longitudinal spacing, grade and the four-sides flag are stored exactly as the constructor
 * receives them. Threads is read through the stored Bolt each time it is asked for. Diameter and
 * grade are kept apart from the Bolt object, so they return whatever the caller passed and are not
 * read back from the bolt.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateCS {
    struct BoltDesignInfo {

        readonly double m_diameter, m_area, m_transverseSpacing, m_longitudinalSpacing;
        readonly BoltGrade m_grade;
        readonly Bolt m_bolt;
        readonly bool m_boltsOnFourSides;

        public BoltDesignInfo(double diameter, double area, double transverseSpacing, double longitudinalSpacing, BoltGrade grade, Bolt bolt, bool boltsOnFourSides) {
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
        public BoltThreads Threads { get { return m_bolt.Threads; } }
        public bool BoltsOnFourSides { get { return m_boltsOnFourSides; } }
    }
}
