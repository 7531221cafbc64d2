/*
 * Pairs a bolt with its pitch and its longitudinal and transversal spacing. Diameter, grade and
 * area are read from the bolt each time they are asked for.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.FlangePlate
{
    using ConnectionDesignFramework.Database;

    public struct BoltInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_transversalSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly double m_pitch;

        /// <summary>
        /// The argument order is pitch, then longitudinal, then transversal, which is not the order
        /// the fields are declared. Callers that swap the two spacings still compile.
        /// </summary>
        public BoltInfo(Bolt bolt, double pitch, double longitudinalBoltSpacing, double transversalBoltSpacing)
        {
            m_bolt = bolt;
            m_transversalSpacing = transversalBoltSpacing;
            m_longitudinalSpacing = longitudinalBoltSpacing;
            m_pitch = pitch;
        }

        public double Diameter { get { return m_bolt.Diameter; } }
        public double Pitch { get { return m_pitch; } }
        public double TransversalSpacing { get { return m_transversalSpacing; } }
        public double LongitudinalSpacing { get { return m_longitudinalSpacing; } }
        public BoltGrade Grade { get { return m_bolt.Grade; } }
        public double Area { get { return m_bolt.Area; } }
    }
}
