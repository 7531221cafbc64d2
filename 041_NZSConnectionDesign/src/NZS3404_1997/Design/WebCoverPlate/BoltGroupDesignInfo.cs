/*
 * Carries one bolt group's fixed design inputs as an immutable value: bolt diameter and area,
 * pitch, longitudinal and transverse spacing, the internal distance to the splice centre, grade,
 * slip class and minimum pretension. The constructor stores each of its nine arguments in a
 * readonly field, and the properties only return those fields.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
    internal struct BoltGroupDesignInfo
    {
        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_boltPitch;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_internalDistanceToSpliceCentre;
        private readonly BoltGrade m_grade;
        private readonly BoltSlipClass m_slipClass;
        private readonly double m_minimumPretension;

        public BoltGroupDesignInfo(double diameter, double area, double boltPitch,
                                   double longitudinalSapacing, double transverseSpacing,
                                   double internalDistanceToSpliceCentre,
                                   BoltGrade grade, BoltSlipClass slipClass, double minimumPretension)
        {
            // Values are stored as given, with no range or sign checks, so a zero or negative
            // spacing reaches any design that reads it.
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_area = area;
            m_boltPitch = boltPitch;
            m_internalDistanceToSpliceCentre = internalDistanceToSpliceCentre;
            m_grade = grade;
            m_slipClass = slipClass;
            m_minimumPretension = minimumPretension;
        }

        public double Diameter => m_diameter;

        public double Area => m_area;

        public double Pitch => m_boltPitch;

        /// <summary>
        /// WebCoverPlateBSDesign reads this as the spacing between bolt rows when it works out
        /// plate length from edge distances and the row count.
        /// </summary>
        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;

        public double InternalDistanceToSpliceCentre => m_internalDistanceToSpliceCentre;

        public BoltGrade Grade => m_grade;

        public BoltSlipClass SlipClass => m_slipClass;
        public double MinimumPretension => m_minimumPretension;
    }
}
