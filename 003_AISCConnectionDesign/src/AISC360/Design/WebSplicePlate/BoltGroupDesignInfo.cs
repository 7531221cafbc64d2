/*
 * Bundles one bolt with the spacing and edge-distance layout of its bolt group, so design checks
 * can read the bolt's properties and the group geometry from a single value. The bolt's own data
 * (diameter, area, thread pitch, grade, slip class, pretension) is forwarded from the stored Bolt
 * on each access, while the three layout distances are fixed by the constructor.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.WebSplicePlate
{
    internal struct BoltGroupDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_longitudinalEdgeDistanceTowardsSpliceCentre;

        /// <summary>
        /// The two spacings are adjacent double parameters, longitudinal first and then transverse,
        /// so passing them in the wrong order still compiles but swaps the group layout.
        /// </summary>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing, double longitudinalEdgeDistanceTowardsSpliceCentre)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_longitudinalEdgeDistanceTowardsSpliceCentre = longitudinalEdgeDistanceTowardsSpliceCentre;
        }

        public Bolt Bolt
        {
            get { return m_bolt; }
        }

        public double Diameter
        {
            get { return m_bolt.Diameter; }
        }

        public double Area
        {
            get { return m_bolt.Area; }
        }

        /// <summary>
        /// This is the bolt's thread pitch, not the spacing between bolts; group spacing comes from
        /// LongitudinalSpacing and TransverseSpacing.
        /// </summary>
        public double Pitch
        {
            get { return m_bolt.PitchOfThread; }
        }

        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
        }

        public double TransverseSpacing
        {
            get { return m_transverseSpacing; }
        }

        public double LongitudinalEdgeDistanceTowardsSpliceCentre
        {
            get { return m_longitudinalEdgeDistanceTowardsSpliceCentre; }
        }

        public BoltGrade Grade
        {
            get { return m_bolt.Grade; }
        }

        public BoltSlipClass SlipClass
        {
            get { return m_bolt.SlipClass; }
        }

        public double MinimumPretension
        {
            get { return m_bolt.MinimumPretension; }
        }
    }
}
