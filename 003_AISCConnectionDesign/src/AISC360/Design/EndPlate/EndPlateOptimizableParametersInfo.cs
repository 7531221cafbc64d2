/*
 * Immutable holder for one candidate set of end-plate parameters: plate thickness, bolt row count,
 * beam and support weld sizes, and beam welded length, set once in the constructor and only read
 * afterwards.
 */
namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    /// <summary>
    /// Info about optimizable parameters of the end plate in extended end-plate connection
    /// </summary>
    internal struct EndPlateOptimizableParametersInfo
    {
        private readonly double m_endPlateThickness;
        private readonly int m_beamWeldD;
        private readonly int m_boltRows;
        private readonly int m_supportWeldD;
        private readonly double m_beamWeldedLength;

        /// <summary>
        /// Arguments come as thickness, rows, beam weld, support weld, length, an order unlike the
        /// fields, so callers must follow this list.
        /// </summary>
        public EndPlateOptimizableParametersInfo(double endPlateThickness, int boltRows, int beamWeldD, int supportWeldD, double beamWeldedLength)
        {
            m_endPlateThickness = endPlateThickness;
            m_boltRows = boltRows;
            m_beamWeldD = beamWeldD;
            m_supportWeldD = supportWeldD;
            m_beamWeldedLength = beamWeldedLength;
        }

        public double EndPlateThickness => m_endPlateThickness;

        public int BoltRows => m_boltRows;

        public int SupportWeldD => m_supportWeldD;

        public int BeamWeldD => m_beamWeldD;

        public double EndPlateBeamWeldedLength => m_beamWeldedLength;
    }
}
