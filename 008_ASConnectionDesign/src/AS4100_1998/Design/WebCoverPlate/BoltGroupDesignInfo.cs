/*
 * Carries one side's bolt group data for the web cover plate splice as an immutable value: bolt
 * size and area, pitch and spacings, grade, slip class and minimum pretension, all fixed by the
 * constructor. WebCoverPlateBSDesign reads InternalDistanceToSpliceCentre and TransverseSpacing to
 * place the bolt group centroid, and LongitudinalSpacing to size the plate length from the bolt
 * rows.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    internal struct BoltGroupDesignInfo
    {
        public BoltGroupDesignInfo(
              double diameter
            , double area
            , double boltPitch
            , double longitudinalSapacing
            , double transverseSpacing
            , double internalDistanceToSpliceCentre
            , BoltGrade grade
            , BoltSlipClass slipClass
            , double minimumPretension)
        {
            // The parameter order differs from the field order (area comes before boltPitch), so
            // callers must follow the constructor's parameter list.
            this.m_diameter = diameter;
            this.m_longitudinalSpacing = longitudinalSapacing;
            this.m_transverseSpacing = transverseSpacing;
            this.m_area = area;
            this.m_boltPitch = boltPitch;
            this.m_internalDistanceToSpliceCentre = internalDistanceToSpliceCentre;
            this.m_grade = grade;
            this.m_slipClass = slipClass;
            this.m_minimumPretension = minimumPretension;
        }

        private readonly double m_diameter;
        private readonly double m_area;
        private readonly double m_boltPitch;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_internalDistanceToSpliceCentre;
        private readonly BoltGrade m_grade;
        private readonly BoltSlipClass m_slipClass;
        private readonly double m_minimumPretension;

        public double Diameter => this.m_diameter;
        public double Area => this.m_area;
        public double Pitch => this.m_boltPitch;
        public double LongitudinalSpacing => this.m_longitudinalSpacing;
        public double TransverseSpacing => this.m_transverseSpacing;
        /// <summary>
        /// The splice design adds half the spread of the bolt columns to this distance to get the
        /// bolt group eccentricity.
        /// </summary>
        public double InternalDistanceToSpliceCentre => this.m_internalDistanceToSpliceCentre;
        public BoltGrade Grade => this.m_grade;
        public BoltSlipClass SlipClass => this.m_slipClass;
        public double MinimumPretension => this.m_minimumPretension;
    }
}
