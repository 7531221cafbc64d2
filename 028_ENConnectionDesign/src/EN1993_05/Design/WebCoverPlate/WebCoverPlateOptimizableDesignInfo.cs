/*
 * Carries the starting values the optimizer may change for a web cover plate splice: one plate
 * thickness for both sides and separate bolt column and row counts for the left and right sides.
 * WebCoverPlateBSDesign copies these into its two halves when it is constructed.
 */
namespace ENConnectionDesign.EN1993_05.Design.WebCoverPlate
{
    internal struct WebCoverPlateOptimizableDesignInfo
    {
        private readonly double m_plateThickness;

        private readonly int m_leftBoltsColumns;

        private readonly int m_leftBoltsRows;

        private readonly int m_rightBoltsColumns;

        private readonly int m_rightBoltsRows;

        /// <summary>
        /// Only one thickness is taken because both sides of the splice share one plate thickness,
        /// while the bolt counts are given per side.
        /// </summary>
        public WebCoverPlateOptimizableDesignInfo(
            double plateThickness,
            int leftBoltsColumns,
            int leftBoltsRows,
            int rightBoltsColumns,
            int rightBoltsRows)
        {
            m_plateThickness = plateThickness;
            m_leftBoltsColumns = leftBoltsColumns;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsColumns = rightBoltsColumns;
            m_rightBoltsRows = rightBoltsRows;
        }

        public double PlateThickness => m_plateThickness;

        public int LeftBoltsColumns => m_leftBoltsColumns;

        public int LeftBoltsRows => m_leftBoltsRows;

        public int RightBoltsColumns => m_rightBoltsColumns;

        public int RightBoltsRows => m_rightBoltsRows;
    }
}
