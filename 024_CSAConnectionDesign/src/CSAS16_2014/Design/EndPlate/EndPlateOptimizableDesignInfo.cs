/*
 * Holds the starting plate thickness, beam weld size and bolt row count that EndPlateDesign copies
 * into mutable fields before the optimizer changes them. The constructor takes the weld size
 * before the row count, which is not the order the properties are declared.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlate
{
    internal struct EndPlateOptimizableDesignInfo
    {
        private readonly double m_endPlateThickness;
        private readonly double m_beamWeldSize;
        private readonly int m_boltRows;

        public EndPlateOptimizableDesignInfo(double endPlateThickness, double beamWeldSize, int boltRows)
        {
            m_endPlateThickness = endPlateThickness;
            m_beamWeldSize = beamWeldSize;
            m_boltRows = boltRows;
        }
        public double EndPlateThickness
        {
            get
            {
                return m_endPlateThickness;
            }
        }
        public int BoltRows
        {
            get
            {
                return m_boltRows;
            }
        }
        public double BeamWeldSize
        {
            get
            {
                return m_beamWeldSize;
            }
        }
    }
}
