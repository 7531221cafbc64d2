/*
 * Holds the bolt group inputs for one side of a web cover plate splice: diameter, pitch,
 * longitudinal and transverse spacing, internal edge distance, grade and slip class. All values
 * are read-only after construction. WebCoverPlateBSDesign reads LongitudinalSpacing from it as the
 * vertical bolt spacing when it sizes the plate length.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.WebCoverPlate
{
    internal struct BoltGroupDesignInfo
    {
        private readonly double m_diameter;

        private readonly double m_longitudinalSpacing;

        private readonly double m_transverseSpacing;

        private readonly double m_internalEdgeDistance;

        private readonly BoltGrade m_grade;

        private readonly BoltSlipClass m_slipClass;

        private readonly double m_pitch;

        /// <summary>
        /// Pitch is the second argument but is stored last, so callers must pass pitch before the
        /// longitudinal spacing.
        /// </summary>
        public BoltGroupDesignInfo(
            double diameter,
            double pitch,
            double longitudinalSapacing,
            double transverseSpacing,
            double internalEdgeDistance,
            BoltGrade grade,
            BoltSlipClass slipClass)
        {
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_internalEdgeDistance = internalEdgeDistance;
            m_grade = grade;
            m_slipClass = slipClass;
            m_pitch = pitch;
        }

        public double Diameter => m_diameter;

        public double Pitch => m_pitch;

        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;

        public double InternalEdgeDistance => m_internalEdgeDistance;

        public BoltGrade Grade => m_grade;

        public BoltSlipClass SlipClass => m_slipClass;
    }

}
