/*
 * Bundles one bolt with its longitudinal and transverse spacing and its column count, for
 * end-plate bolt-group checks. The constructor stores the four values unchanged, and every
 * property except the two spacings and Columns reads straight from the held Bolt.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlate
{
    internal struct BoltGroupDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        /// <summary>
        /// Number of bolt columns, stored as given. Nothing here rejects zero or negative counts.
        /// </summary>
        private readonly int m_columns;

        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing, int columns)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_columns = columns;
        }

        public Bolt Bolt => m_bolt;
        /// <summary>
        /// Diameter, Area, Grade, Threads, MinimumPretension, IsPreStressed and SlipClass all
        /// forward to the held bolt on each read.
        /// </summary>
        public double Diameter => m_bolt.Diameter;
        public double Area => m_bolt.Area;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;
        public BoltGrade Grade => m_bolt.Grade;
        public BoltThreads Threads => m_bolt.Threads;
        public int Columns => m_columns;
        public double MinimumPretension => m_bolt.MinimumPretension;
        public bool IsPreStressed => m_bolt.IsPreStressed;
        public BoltSlipClass SlipClass => m_bolt.SlipClass;
    }
}
