/*
 * Holds the fixed bolt data for one bolt group of a web cover plate design: diameter, area, pitch,
 * the longitudinal and transverse spacings, the distance to the splice centre, grade, slip class
 * and minimum pretension. The constructor copies each argument into a readonly field, and each
 * property returns its field unchanged. Because the fields are readonly, a value cannot change
 * after it is built. Nothing is checked on the way in, so zero or negative spacings pass straight
 * through to whatever reads them.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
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

        /// <summary>
        /// The fields are assigned in a different order from the parameters, but each parameter
        /// goes to its own field. The longitudinalSapacing parameter ends up in
        /// LongitudinalSpacing. Being a struct, default(BoltGroupDesignInfo) skips this constructor
        /// and leaves every number at zero.
        /// </summary>
        public BoltGroupDesignInfo(double diameter,
            double area,
            double boltPitch,
            double longitudinalSapacing,
            double transverseSpacing,
            double internalDistanceToSpliceCentre,
            BoltGrade grade,
            BoltSlipClass slipClass,
            double minimumPretension)
        {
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

        public double Diameter
        {
            get { return m_diameter; }
        }

        public double Area
        {
            get { return m_area; }
        }

        /// <summary>
        /// Exposes m_boltPitch under the shorter name Pitch.
        /// </summary>
        public double Pitch
        {
            get { return m_boltPitch; }
        }

        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
        }

        public double TransverseSpacing
        {
            get { return m_transverseSpacing; }
        }

        public double InternalDistanceToSpliceCentre
        {
            get { return m_internalDistanceToSpliceCentre; }
        }

        public BoltGrade Grade
        {
            get { return m_grade; }
        }

        public BoltSlipClass SlipClass
        {
            get { return m_slipClass; }
        }

        public double MinimumPretension
        {
            get { return m_minimumPretension; }
        }
    }
}
