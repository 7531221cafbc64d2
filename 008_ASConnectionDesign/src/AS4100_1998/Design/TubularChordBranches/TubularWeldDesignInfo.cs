/*
 * Holds a tubular weld's Fexx strength, weld size and weld type exactly as they were given at
 * construction.
 */
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.TubularChordBranches
{
    public struct TubularWeldDesignInfo
    {
        #region Private Data Members

        private readonly double m_Fexx;
        private readonly double m_weldSize;
        private TrussWeldType m_type;

        #endregion

        #region Constructors

        /// <summary>
        /// Values are stored without any check, so a zero or negative size or strength passes
        /// through unchanged to whatever reads it.
        /// </summary>
        public TubularWeldDesignInfo(double Fexx, double weldSize, TrussWeldType Type)
        {
            this.m_Fexx = Fexx;
            this.m_weldSize = weldSize;
            this.m_type = Type;
        }

        #endregion

        #region Public Properties

        public double Fexx
        {
            get { return m_Fexx; }
        }

        public double WeldSize
        {
            get { return this.m_weldSize; }
        }

        public TrussWeldType Type
        {
            get { return m_type; }
        }

        #endregion
    }
}
