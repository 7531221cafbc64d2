using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.WebSidePlate
{
    /// <summary>
    /// Read-only bolt data of a web side plate: the distance from the support face to the first bolt
    /// line, the bolt's size, thread pitch, pretension and grade, and the spacings along the plate
    /// (longitudinal, between rows) and across it (transverse, between columns).
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        private readonly double m_distanceFromSupportFaceToFirstLineOfBolts;
        private readonly double m_diameter;
        private readonly double m_pitch;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_minimumPretension;
        private readonly BoltGrade m_grade;

        public BoltGroupDesignInfo(double distanceFromSupportFaceToFirstLineOfBolts, double diameter, double area, double pitch, double longitudinalSpacing, double transverseSpacing, double minimumPretension, BoltGrade grade)
        {
            m_distanceFromSupportFaceToFirstLineOfBolts = distanceFromSupportFaceToFirstLineOfBolts;
            m_diameter = diameter;
            m_pitch = pitch;
            m_longitudinalSpacing = longitudinalSpacing;
            m_transverseSpacing = transverseSpacing;
            m_minimumPretension = minimumPretension;
            m_grade = grade;
        }

        public double DistanceFromSupportFaceToFirstLineOfBolts => m_distanceFromSupportFaceToFirstLineOfBolts;
        public double Diameter => m_diameter;
        public double Pitch => m_pitch;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;
        public double MinimumPretension => m_minimumPretension;
        public BoltGrade Grade => m_grade;
    }
}
