/*
 * Carries the four values an optimizer may vary for a flange cover plate splice: top and bottom
 * plate thicknesses and the bolt row counts on the left and right sides, fixed once built.
 */
namespace ISConnectionDesign.IS800_07.Design.FlangeCoverPlate
{
    internal struct FlangeCoverPlateOptimizableDesignInfo
    {
        /// <summary>
        /// Values are stored exactly as given, with no range check, so zero or negative row counts
        /// pass through unchanged.
        /// </summary>
        public FlangeCoverPlateOptimizableDesignInfo
            (double topPlateThickness, double bottomPlateThickness, int leftBoltsRows,int rightBoltsRows)
        {
            m_topPlateThickness = topPlateThickness;
            m_bottomPlateThickness = bottomPlateThickness;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsRows = rightBoltsRows;
        }

        public double TopPlateThickness => m_topPlateThickness;
        public double BottomPlateThickness => m_bottomPlateThickness;
        public int LeftBoltsRows => m_leftBoltsRows;
        public int RightBoltsRows => m_rightBoltsRows;
        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;
        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsRows;
    }
}
