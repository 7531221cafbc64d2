using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.AngleCleat
{
    /// <summary>
    /// Bolt group geometry for one cleat leg. Diameter, area, grade, thread pitch and pretension
    /// are read through the bolt on each access; a default struct has a null bolt and these throw.
    /// </summary>
    public struct BoltGroupDesignInfo
    {
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_gage;

        /// <summary>
        /// The parameter is spelt longitudinalSapacing; named arguments must use that spelling.
        /// </summary>
        public BoltGroupDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing, double gage)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_gage = gage;
        }

        public double Gage => m_gage;

        public Bolt Bolt => m_bolt;

        public double Diameter => m_bolt.Diameter;

        public double Area => m_bolt.Area;

        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;

        public BoltGrade Grade => m_bolt.Grade;

        public double PitchOfThread => m_bolt.PitchOfThread;

        public double MinimumPretension => m_bolt.MinimumPretension;
    }
}
