/*
 * Carries the geometry, grade and prestress choice of a cleat bolt group as an immutable value.
 * The constructor copies each argument into a readonly field, and each property returns that field
 * unchanged. Nothing is derived or validated here, so callers must supply values that are
 * consistent with each other.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
    /// <summary>
    /// Holds all parameters related to the bolt group in cleats
    /// </summary>
    public struct CleatAngleBoltGroupDesignInfo
    {
        #region Private Members

        private readonly double m_diameter;
        private readonly double m_pitch;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        /// <summary>
        /// Backs the Grade property; unlike the other fields it has no underscore after the m.
        /// </summary>
        private readonly BoltGrade mGrade;
        /// <summary>
        /// Kept exactly as given; no relation to Diameter is computed or enforced.
        /// </summary>
        private readonly double m_widthAcrossCorners;
        /// <summary>
        /// Only a flag: nothing in this struct depends on its value.
        /// </summary>
        private readonly bool m_prestressed;
        private readonly double m_gage;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="diameter"></param>
        /// <param name="longitudinalSapacing"></param>
        /// <param name="transverseSpacing"></param>
        /// <param name="grade"></param>
        public CleatAngleBoltGroupDesignInfo(
            double diameter, double pitch, 
            double longitudinalSapacing, double transverseSpacing, double gage,
            BoltGrade grade, bool prestressed, double widthAcrossCorners)
        {
            // Gage comes between the spacings and the grade in the constructor, while its property
            // comes last. Because five doubles are passed in a row, swapping two of them by
            // position still compiles and goes unnoticed.
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_gage = gage;
            mGrade = grade;
            m_pitch = pitch;
            m_prestressed = prestressed;
            m_widthAcrossCorners = widthAcrossCorners;
        }

        #endregion

        #region Public Properties

        public double Diameter
        {
            get
            {
                return m_diameter;
            }
        }

        public double Pitch
        {
            get
            {
                return m_pitch;
            }
        }

        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
            }
        }

        public double TransverseSpacing
        {
            get
            {
                return m_transverseSpacing;
            }
        }

        public BoltGrade Grade
        {
            get
            {
                return mGrade;
            }
        }

        public bool Prestressed
        {
            get
            {
                return m_prestressed;
            }
        }

        public double WidthAcrossCorners
        {
            get
            {
                return m_widthAcrossCorners;
            }
        }

        public double Gage
        {
            get
            {
                return m_gage;
            }
        }

        #endregion
    }
}
