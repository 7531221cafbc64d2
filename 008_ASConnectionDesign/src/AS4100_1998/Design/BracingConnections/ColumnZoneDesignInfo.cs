/*
 * Gives column design code one view of an I-section together with the yield strength of its
 * material. Every member except Fy returns the matching member of the section given to the
 * constructor, with no calculation of its own. Fy is the only value held apart from the section.
 */
using ConnectionDesignFramework.Database;
using ASConnectionDesign.AS4100_1998.Design.Braces;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public struct ColumnZoneDesignInfo
    {
        private readonly SectionIInfo m_supportI;
        private readonly double m_materialFy;

        /// <summary>
        /// Neither argument is checked; Fy is returned exactly as it was given.
        /// </summary>
        public ColumnZoneDesignInfo(SectionIInfo section, double materialFy)
        {
            m_supportI = section;
            m_materialFy = materialFy;
        }

        public SectionShapes Shape
        {
            get { return m_supportI.Shape; }
        }
        public double Fy
        {
            get { return m_materialFy; }
        }
        public double Area
        {
            get { return m_supportI.Area; }
        }

        public double tw
        {
            get { return m_supportI.tw; }
        }

        /// <summary>
        /// Top and bottom flange widths, thicknesses and k values are kept separate, so a section
        /// with unequal flanges reports each flange's own value.
        /// </summary>
        public double bfTop
        {
            get { return m_supportI.bfTop; }
        }

        public double bfBot
        {
            get { return m_supportI.bfBot; }
        }

        public double tfTop
        {
            get { return m_supportI.tfTop; }
        }

        public double tfBot
        {
            get { return m_supportI.tfBot; }
        }

        public double kTop
        {
            get { return m_supportI.kTop; }
        }

        public double kBot
        {
            get { return m_supportI.kBot; }
        }

        public double k1
        {
            get { return m_supportI.k1; }
        }

        /// <summary>
        /// D returns the section's d.
        /// </summary>
        public double D
        {
            get { return m_supportI.d; }
        }

        /// <summary>
        /// d1 returns the section's T.
        /// </summary>
        public double d1
        {
            get { return m_supportI.T; }
        }

        public bool IsBuiltUp
        {
            get { return m_supportI.IsBuiltUp; }
        }
    }
}
