/*
 * Immutable description of one candidate angle cleat layout: the angle section, the bolt rows and
 * columns on the beam side and on the support side, and the length of weld on the angle. Every
 * value is fixed once by the constructor and read back unchanged through getter properties.
 * Nothing is validated or derived, so zero counts or a zero length pass through exactly as given.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Design.AngleCleat
{
    public struct AngleCleatOptimizableDesignInfo
    {
        private readonly Section m_angleSection;
        private readonly int m_beamBoltRows;
        private readonly int m_beamBoltColumns;
        private readonly int m_supportBoltRows;
        private readonly int m_supportBoltColumns;
        private readonly double m_weldedLength;
        public AngleCleatOptimizableDesignInfo(Section angleSection,
                                               int beamBoltRows,
                                               int beamBoltColumns,
                                               int supportBoltRows,
                                               int supportBoltColumns,
                                               double weldedLength)
        {
            m_angleSection = angleSection;
            m_beamBoltRows = beamBoltRows;
            m_beamBoltColumns = beamBoltColumns;
            m_supportBoltRows = supportBoltRows;
            m_supportBoltColumns = supportBoltColumns;
            m_weldedLength = weldedLength;
        }

        public Section AngleSection => m_angleSection;

        public int BeamBoltRows => m_beamBoltRows;
        public int BeamBoltColumns => m_beamBoltColumns;

        /// <summary>
        /// The support-side counts come back through SupporBoltRows and SupporBoltColumns, holding
        /// the supportBoltRows and supportBoltColumns constructor arguments.
        /// </summary>
        public int SupporBoltRows => m_supportBoltRows;

        public int SupporBoltColumns => m_supportBoltColumns;

        /// <summary>
        /// AngleWeldedLength returns the weldedLength passed to the constructor.
        /// </summary>
        public double AngleWeldedLength => m_weldedLength;

    }
}
