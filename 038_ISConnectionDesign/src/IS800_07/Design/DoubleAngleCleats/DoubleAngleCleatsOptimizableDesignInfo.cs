/*
 * Immutable value that bundles the inputs the genetic-algorithm optimizer works with for a
 * double-angle cleat connection. These are the angle section, the number of bolt rows on the beam
 * side and on the support side, and the welded angle length. All four are set once in the
 * constructor and only read through getters afterwards.
 */
using ISConnectionDesign.IS800_07.DesignCode;

using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.DoubleAngleCleats
{
    /// <summary>
    /// Contains all the information need to be able to run the optimization methods based on the optimization
    /// framework (GA)
    /// </summary>
    internal struct DoubleAngleCleatsOptimizableDesignInfo
    {
        private readonly Section m_angleSection;
        private readonly int m_beamBoltRows;
        private readonly int m_supportBoltRows;
        private readonly double m_weldedAngleLength;

        /// <summary>
        /// Stores the four values exactly as given. There is no range check, so zero or negative
        /// row counts pass through unchanged.
        /// </summary>
        public DoubleAngleCleatsOptimizableDesignInfo(Section angleSection, int beamBoltRows, int supportBoltRows, double weldedAngleLength)
        {
            m_angleSection = angleSection;
            m_beamBoltRows = beamBoltRows;
            m_supportBoltRows = supportBoltRows;
            m_weldedAngleLength = weldedAngleLength;
        }

        public Section AngleSection
        {
            get { return m_angleSection; }
        }

        public int BeamBoltRows
        {
            get { return m_beamBoltRows; }
        }

        public int SupportBoltRows
        {
            get { return m_supportBoltRows; }
        }

        public double WeldedAngleLength
        {
            get { return m_weldedAngleLength; }
        }
    }
}
