/*
 * Immutable bundle of a bolt with its pitch, spacings within the bolt group and between groups in
 * both directions, and the minimum pretension, for splice bolt checks; diameter, grade and area
 * come straight from the bolt.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateBeamSplice
{
    public struct BoltInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_transversalSpacing;
        private readonly double m_longitudinalSpacing;
        private readonly double m_groupTransversalSpacing;
        private readonly double m_groupLongitudinalSpacing;
        private readonly double m_pitch;
        private readonly double m_minimumPretension;

        /// <summary>
        /// Parameter order is pitch, then longitudinal before transversal for both the in-group and
        /// between-group pairs, and last the pretension; swapping two doubles here would compile
        /// without error.
        /// </summary>
        public BoltInfo(Bolt bolt, double pitch,
             double longitudinalBoltSpacing, double transversalBoltSpacing,
             double groupLongitudinalBoltSpacing, double groupTransversalBoltSpacing,
             double minimumPretension)
        {
            m_bolt = bolt;
            m_transversalSpacing = transversalBoltSpacing;
            m_longitudinalSpacing = longitudinalBoltSpacing;
            m_groupTransversalSpacing = groupTransversalBoltSpacing;
            m_groupLongitudinalSpacing = groupLongitudinalBoltSpacing;
            m_pitch = pitch;
            m_minimumPretension = minimumPretension;
        }

        public double Diameter => m_bolt.Diameter;

        public double Pitch => m_pitch;

        public double TransversalSpacing => m_transversalSpacing;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double GroupLongitudinalSpacing => m_groupLongitudinalSpacing;
        public double GroupTransversalSpacing => m_groupTransversalSpacing;
        public BoltGrade Grade => m_bolt.Grade;
        public double Area => m_bolt.Area;
        /// <summary>
        /// Returned as passed in; nothing checks that it is positive.
        /// </summary>
        public double MinimumPretension => m_minimumPretension;
    }
}
