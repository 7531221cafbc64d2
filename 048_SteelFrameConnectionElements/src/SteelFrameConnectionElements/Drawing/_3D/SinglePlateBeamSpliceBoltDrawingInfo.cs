/*
 * Holds a fixed record of the bolt layout for both sides of a single-plate beam splice. For each
 * side it keeps the row and column counts, the bolt diameter, and the longitudinal and transverse
 * spacing. The constructor copies its ten arguments into readonly fields, and the properties only
 * return them. No checks run, so zero or negative counts and spacings pass straight through to
 * whatever reads them. Because it is a struct, it is copied on assignment, and a default instance
 * has zero rows, columns, diameters and spacings on both sides.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateBeamSpliceBoltDrawingInfo
    {
        /// <summary>
        /// The parameters come in left/right pairs for each quantity, in the order rows, columns,
        /// diameter, longitudinal spacing, transverse spacing. Neighbouring arguments share a type,
        /// so swapping two of them still compiles and silently exchanges left and right values.
        /// </summary>
        public SinglePlateBeamSpliceBoltDrawingInfo(int singlePlateLeftNRows, int singlePlateRightNRows, int singlePlateLeftNCols,
                                                    int singlePlateRightNCols, double singlePlateLeftBoltDiameter, double singlePlateRightBoltDiameter,
                                                    double singlePlateLeftLongitudinalSpacing, double singlePlateRightLongitudinalSpacing,
                                                    double singlePlateLeftTransverseSpacing, double singlePlateRightTransverseSpacing)
        {
            m_singlePlateLeftNRows = singlePlateLeftNRows;
            m_singlePlateRightNRows = singlePlateRightNRows;
            m_singlePlateLeftNCols = singlePlateLeftNCols;
            m_singlePlateRightNCols = singlePlateRightNCols;
            m_singlePlateLeftBoltDiameter = singlePlateLeftBoltDiameter;
            m_singlePlateRightBoltDiameter = singlePlateRightBoltDiameter;
            m_singlePlateLeftLongitudinalSpacing = singlePlateLeftLongitudinalSpacing;
            m_singlePlateRightLongitudinalSpacing = singlePlateRightLongitudinalSpacing;
            m_singlePlateLeftTransverseSpacing = singlePlateLeftTransverseSpacing;
            m_singlePlateRightTransverseSpacing = singlePlateRightTransverseSpacing;
        }

        #region BoltInfo

        /// <summary>
        /// Counts are ints, while diameters and spacings are doubles held in whatever length unit
        /// the caller used. Nothing in this struct converts units or checks that the two sides are
        /// consistent.
        /// </summary>
        public int SinglePlateLeftNRows
        {
            get { return m_singlePlateLeftNRows; }
        }

        public int SinglePlateRightNRows
        {
            get { return m_singlePlateRightNRows; }
        }

        public int SinglePlateLeftNCols
        {
            get { return m_singlePlateLeftNCols; }
        }

        public int SinglePlateRightNCols
        {
            get { return m_singlePlateRightNCols; }
        }

        public double SinglePlateLeftBoltDiameter
        {
            get { return m_singlePlateLeftBoltDiameter; }
        }

        public double SinglePlateRightBoltDiameter
        {
            get { return m_singlePlateRightBoltDiameter; }
        }

        public double SinglePlateLeftLongitudinalSpacing
        {
            get { return m_singlePlateLeftLongitudinalSpacing; }
        }

        public double SinglePlateRightLongitudinalSpacing
        {
            get { return m_singlePlateRightLongitudinalSpacing; }
        }

        public double SinglePlateLeftTransverseSpacing
        {
            get { return m_singlePlateLeftTransverseSpacing; }
        }

        public double SinglePlateRightTransverseSpacing
        {
            get { return m_singlePlateRightTransverseSpacing; }
        }

        #endregion

        #region PrivateMembers

        /// <summary>
        /// Readonly fields make the value immutable once built, so the constructor is the only
        /// place these numbers are set.
        /// </summary>
        private readonly int m_singlePlateLeftNRows;
        private readonly int m_singlePlateRightNRows;
        private readonly int m_singlePlateLeftNCols;
        private readonly int m_singlePlateRightNCols;
        private readonly double m_singlePlateLeftBoltDiameter;
        private readonly double m_singlePlateRightBoltDiameter;
        private readonly double m_singlePlateLeftLongitudinalSpacing;
        private readonly double m_singlePlateRightLongitudinalSpacing;
        private readonly double m_singlePlateLeftTransverseSpacing;
        private readonly double m_singlePlateRightTransverseSpacing;

        #endregion
    }
}
