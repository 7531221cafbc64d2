/*
 * Holds one end-plate layout: plate thickness, bolt columns and rows, the bolt count for a
 * circular array, and the weld size. The values are stored once and exposed read-only.
 * PlateThickness is exposed as EndPlateThickness; the other values keep their names.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS
{
    internal struct EndPlateBSOptimizableDesignInfo
    {
        public EndPlateBSOptimizableDesignInfo(double PlateThickness, int BoltColumns, int BoltRows, int BoltsNumberForCircularArray, double WeldSize)
        {
            m_plateThickness = PlateThickness;
            m_boltColumns = BoltColumns;
            m_boltRows = BoltRows;
            m_boltsNumberForCircularArray = BoltsNumberForCircularArray;
            m_weldSize = WeldSize;
        }

        public double EndPlateThickness => m_plateThickness;

        public int BoltColumns => m_boltColumns;

        public int BoltRows => m_boltRows;

        public int BoltsNumberForCircularArray => m_boltsNumberForCircularArray;

        public double WeldSize => m_weldSize;

        private readonly double m_plateThickness;
        private readonly int m_boltColumns;
        private readonly int m_boltRows;
        private readonly int m_boltsNumberForCircularArray;
        private readonly double m_weldSize;
    }
}
