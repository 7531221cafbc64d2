/*
 * Records the result of a cleat optimization as an immutable value: the chosen angle section, plus
 * the bolt rows and columns on the beam side and on the support side. The constructor copies the
 * five arguments into readonly fields, and the getters return them unchanged. No totals are
 * computed here and no checks, such as for positive counts, are made.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
    /// <summary>
    /// Holds the bolt group information after performing the optimization
    /// </summary>
    public struct CleatsOptimizationParametersInfo
    {
        #region Private Members

        private readonly Section m_angleSection;
        /// <summary>
        /// Rows and columns are kept as separate counts for each side. No per-side bolt total is
        /// stored, and zero or negative ints are accepted without a check.
        /// </summary>
        private readonly int m_beamBoltsRows;
        private readonly int m_beamBoltsColumns;
        private readonly int m_supportBoltsRows;
        private readonly int m_supportBoltsColumns;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="beamBoltsRows"></param>
        /// <param name="beamBoltsColumns"></param>
        /// <param name="supportBoltsRows"></param>
        /// <param name="supportBoltsColumns"></param>
        public CleatsOptimizationParametersInfo(Section angleSection,
            int beamBoltsRows, int beamBoltsColumns, int supportBoltsRows, int supportBoltsColumns)
        {
            // The arguments arrive as angle, beam rows, beam columns, support rows, support
            // columns. Because the four ints are adjacent, mixing them up by position still
            // compiles.
            m_angleSection = angleSection;
            m_beamBoltsRows = beamBoltsRows;
            m_beamBoltsColumns = beamBoltsColumns;
            m_supportBoltsRows = supportBoltsRows;
            m_supportBoltsColumns = supportBoltsColumns;
        }

        #endregion

        #region Public Properties

        public Section AngleSection
        {
            get
            {
                return m_angleSection;
            }
        }

        public int BeamBoltsRows
        {
            get
            {
                return m_beamBoltsRows;
            }
        }

        public int BeamBoltsColumns
        {
            get
            {
                return m_beamBoltsColumns;
            }
        }

        public int SupportBoltsRows
        {
            get
            {
                return m_supportBoltsRows;
            }
        }

        public int SupportBoltsColumns
        {
            get
            {
                return m_supportBoltsColumns;
            }
        }

        #endregion       
    }
}
