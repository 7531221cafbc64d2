/*
 * Holds the bolt group inputs for a web side plate check: bolt size, area, spacings in both
 * directions, distance to the weld line and bolt grade.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
    internal struct BoltGroupDesignInfo
    {
        /// <summary>
        /// Note the argument order: the distance to the weld line comes first, then diameter, area,
        /// longitudinal spacing, transverse spacing and grade. Swapping two of the doubles would
        /// still compile.
        /// </summary>
        public BoltGroupDesignInfo(double distanceToWeldLine, double diameter, double area, double longitudinalSapacing, double transverseSpacing, BoltGrade grade)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_distanceToWeldLine = distanceToWeldLine;
            m_grade = grade;
        }

        public double Diameter => m_diameter;
        public double Area => m_area;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;
        public double DistanceToWeldLine => m_distanceToWeldLine;
        public BoltGrade Grade => m_grade;

        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_distanceToWeldLine;
        private readonly BoltGrade m_grade;
    }
}
