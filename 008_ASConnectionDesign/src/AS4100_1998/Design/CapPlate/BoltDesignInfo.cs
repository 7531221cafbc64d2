/*
 * Gathers the bolt values a cap plate calculation reads into one read-only value. Diameter, area
 * and grade are taken from the given bolt when the struct is built, the two spacings come from the
 * caller, and the bolt itself is kept so its threads can be read later.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.CapPlate
{
    public struct BoltDesignInfo
    {
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly BoltGrade m_grade;
        private readonly Bolt m_bolt;

        /// <summary>
        /// Spacings are stored as passed with no range check, so zero or negative values reach
        /// whatever reads them.
        /// </summary>
        public BoltDesignInfo(Bolt bolt, double transverseSpacing, double longitudinalSpacing)
        {
            m_diameter = bolt.Diameter;
            m_area = bolt.Area;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalSpacing = longitudinalSpacing;
            m_grade = bolt.Grade;
            m_bolt = bolt;
        }

        public Bolt Bolt
        {
            get { return m_bolt; }
        }

        public double Area
        {
            get { return m_area; }
        }

        public double Diameter
        {
            get { return m_diameter; }
        }

        public double TransverseSpacing
        {
            get { return m_transverseSpacing; }
        }

        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
        }

        public BoltGrade Grade
        {
            get { return m_grade; }
        }

        /// <summary>
        /// Read from the stored bolt on each access, unlike Diameter, Area and Grade, which are
        /// captured in the constructor.
        /// </summary>
        public BoltThreads Threads
        {
            get { return m_bolt.Threads; }
        }

    }
}
