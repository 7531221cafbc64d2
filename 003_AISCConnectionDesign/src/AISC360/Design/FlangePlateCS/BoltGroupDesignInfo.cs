/*
 * Describes a bolt group for the flange-plate connection as one bolt specification plus its
 * longitudinal and transverse spacing. Diameter, Area, Grade, Threads and IsPreStressed all read
 * through the single stored bolt, so every bolt in the group shares those properties; only the two
 * spacings are held as separate numbers.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateCS
{
    public struct BoltGroupDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        /// <summary>
        /// Spacings are stored as given with no check, so a zero or negative spacing is not
        /// rejected here.
        /// </summary>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing)
        {
            this.m_bolt = bolt;
            this.m_longitudinalSpacing = longitudinalSapacing;
            this.m_transverseSpacing = transverseSpacing;
        }

        public Bolt Bolt
        {
            get { return this.m_bolt; }
        }

        public double Diameter
        {
            get { return this.m_bolt.Diameter; }
        }

        public double Area
        {
            get { return this.m_bolt.Area; }
        }

        public double LongitudinalSpacing
        {
            get { return this.m_longitudinalSpacing; }
        }

        public double TransverseSpacing
        {
            get { return this.m_transverseSpacing; }
        }

        public BoltGrade Grade
        {
            get { return this.m_bolt.Grade; }
        }

        public BoltThreads Threads
        {
            get { return this.m_bolt.Threads; }
        }

        public bool IsPreStressed
        {
            get { return this.m_bolt.IsPreStressed; }
        }
    }
}
