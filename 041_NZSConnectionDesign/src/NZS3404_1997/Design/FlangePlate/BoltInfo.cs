/*
 * Carries a bolt with its pitch and longitudinal and transversal spacings as a read-only value,
 * reading diameter, grade and area from the bolt on each access.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlate
{
    public struct BoltInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_transversalSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly double m_pitch;

        /// <summary>
        /// Arguments come as pitch, then longitudinal, then transversal spacing; passing the last
        /// two in field order would silently exchange the spacings.
        /// </summary>
        public BoltInfo(Bolt bolt, double pitch, double longitudinalBoltSpacing, double transversalBoltSpacing)
        {
            m_bolt = bolt;
            m_transversalSpacing = transversalBoltSpacing;
            m_longitudinalSpacing = longitudinalBoltSpacing;
            m_pitch = pitch;
        }

        public double Diameter => m_bolt.Diameter;

        public double Pitch => m_pitch;

        public double TransversalSpacing => m_transversalSpacing;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public BoltGrade Grade => m_bolt.Grade;
        public double Area => m_bolt.Area;
    }
}
