/*
 * Holds one splice half's plate thickness, plate length, and bolt column and row counts as values
 * that cannot change, and is passed to WebCoverPlateSplicesDesignBS. The design wrappers read
 * PlateLength from it.
 */
namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    /// <summary>
    /// A default instance holds zero for every value.
    /// </summary>
    struct WebCoverPlateOptimizableDesignInfo
    {
        readonly double m_plateThickness;
        readonly double m_plateLength;
        readonly int m_boltsColumns;
        readonly int m_boltsRows;

        public WebCoverPlateOptimizableDesignInfo(double plateThickness, double plateLength, int boltsColumns, int boltsRows)
        {
            m_plateThickness = plateThickness;
            m_plateLength = plateLength;
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
        }

        public double PlateThickness => m_plateThickness;
        public double PlateLength => m_plateLength;
        public int BoltsColumns => m_boltsColumns;
        public int BoltsRows => m_boltsRows;
    }
}
