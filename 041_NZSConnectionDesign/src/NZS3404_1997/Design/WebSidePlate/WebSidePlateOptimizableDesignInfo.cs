/*
 * Holds a web side plate's starting plate thickness, bolt column and row counts and weld size as
 * an immutable value. WebSidePlateSimpleDesign passes it on to its base design.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate
{
    internal struct WebSidePlateOptimizableDesignInfo
    {
        private readonly double m_plateThickness;
        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_weldSize;

        /// <summary>
        /// Counts and sizes are stored as given, with no checks for zero or negative values.
        /// </summary>
        public WebSidePlateOptimizableDesignInfo(double plateThickness, int boltsColumns, int boltsRows, double weldSize)
        {
            m_plateThickness = plateThickness;
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_weldSize = weldSize;
        }

        public double PlateThickness => m_plateThickness;

        public int BoltsColumns => m_boltsColumns;

        public int BoltsRows => m_boltsRows;

        public double WeldSize => m_weldSize;
        
    }
}
