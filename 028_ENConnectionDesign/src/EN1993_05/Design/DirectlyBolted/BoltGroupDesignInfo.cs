/*
 * Immutable record of a bolt group for directly bolted design: diameter, pitch, bolt area,
 * longitudinal and transverse spacing, and bolt grade. All values are set once in the constructor
 * and read back through read-only properties.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    internal struct BoltGroupDesignInfo
    {
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly BoltGrade m_grade;
        private readonly double m_pitch;

        /// <summary>
        /// Arguments arrive in the order diameter, pitch, area, longitudinal spacing, transverse
        /// spacing, grade. This differs from the field order, so callers must follow this signature
        /// rather than the field list.
        /// </summary>
        public BoltGroupDesignInfo(double diameter, double pitch, double area, double longitudinalSapacing,
            double transverseSpacing, BoltGrade grade)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_grade = grade;
            m_pitch = pitch;
        }

        public double Diameter => m_diameter;
        public double Pitch => m_pitch;
        public double Area => m_area;
        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;

        public BoltGrade Grade => m_grade;
    }
}
