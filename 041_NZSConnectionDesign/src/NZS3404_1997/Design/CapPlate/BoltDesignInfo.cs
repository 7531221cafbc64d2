/*
 * Bundles one bolt with the transverse and longitudinal spacing it is laid out at into a read-only
 * value, giving the bolt's size, area, grade and threads through one object.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.CapPlate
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
        /// Diameter, area and grade are copied out of the bolt once here, while the bolt itself is
        /// also kept so Bolt and Threads can reach it.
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

        public Bolt Bolt => m_bolt;
        public double Area => m_area;
        public double Diameter => m_diameter;
        public double TransverseSpacing => m_transverseSpacing;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public BoltGrade Grade => m_grade;
        /// <summary>
        /// Unlike the other bolt values, this is read from the stored bolt on every access rather
        /// than copied in the constructor.
        /// </summary>
        public BoltThreads Threads => m_bolt.Threads;
    }
}
