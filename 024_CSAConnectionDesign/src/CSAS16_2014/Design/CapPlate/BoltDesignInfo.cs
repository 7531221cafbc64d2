/*
 * Holds a bolt together with the transverse and longitudinal spacing picked for a cap plate
 * design, so the design code can read size, area, grade, threads and spacing from one value.
 * Diameter, area and grade are read from the bolt once, when it is built. Threads is read through
 * the stored bolt each time.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.CapPlate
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
        /// The spacings are stored as given, with no check of sign or size.
        /// </summary>
        public BoltDesignInfo( Bolt bolt, double transverseSpacing, double longitudinalSpacing ) 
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
        /// Unlike the other properties, this reads through the stored bolt instead of a field
        /// filled in at construction.
        /// </summary>
        public BoltThreads Threads
        {
            get { return m_bolt.Threads; }
        }
    }
}
