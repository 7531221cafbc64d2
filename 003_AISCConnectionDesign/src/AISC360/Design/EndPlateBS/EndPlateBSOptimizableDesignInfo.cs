/*
 * Holds the optimizable values for an end plate bolted to the support: plate thickness, bolt
 * columns and rows, the bolt count for a circular array, and WeldD. All are fixed once
 * constructed, with no range checks.
 */
namespace AISCConnectionDesign.AISC360.Design.EndPlateBS
{
    ///<summary>
    /// Structure with all the optimizable parameters in the AISC360 for end plate bolted to support connection
    ///</summary>
    internal struct EndPlateBSOptimizableDesignInfo
    {
        private readonly double m_plateThickness;
        private readonly int m_boltColumns;
        private readonly int m_boltRows;
        private readonly int m_boltsNumberForCircularArray;
        private readonly int m_weldD;

        public EndPlateBSOptimizableDesignInfo(double PlateThickness, int BoltColumns, int BoltRows, int BoltsNumberForCircularArray, int WeldD)
        {
            m_plateThickness = PlateThickness;
            m_boltColumns = BoltColumns;
            m_boltRows = BoltRows;
            m_boltsNumberForCircularArray = BoltsNumberForCircularArray;
            m_weldD = WeldD;
        }

        /// <summary>
        /// Returns the constructor's PlateThickness argument under the name EndPlateThickness.
        /// </summary>
        public double EndPlateThickness => m_plateThickness;

        public int BoltColumns => m_boltColumns;

        public int BoltRows => m_boltRows;

        public int BoltsNumberForCircularArray => m_boltsNumberForCircularArray;

        public int WeldD => m_weldD;
    }
}
