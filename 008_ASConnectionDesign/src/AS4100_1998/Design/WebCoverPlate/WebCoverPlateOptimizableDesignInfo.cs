/*
 * Groups the quantities of a web cover plate that design optimisation can vary: plate thickness,
 * bolt columns and rows, weld size and welded length. Apart from thickness, each quantity is kept
 * separately for the left and right sides. All values are fixed at construction and read back
 * through matching properties.
 */
namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    /// <summary>
    /// Because this is a struct, each candidate design is a separate value. Changing any one
    /// quantity means building a new instance with all nine arguments.
    /// </summary>
    internal struct WebCoverPlateOptimizableDesignInfo
    {
        private readonly double m_plateThickness;

        private readonly int m_leftBoltsColumns;
        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsColumns;
        private readonly int m_rightBoltsRows;

        private readonly double m_leftWeldSize;
        private readonly double m_rightWeldSize;

        private readonly double m_leftWeldedLength;
        private readonly double m_rightWeldedLength;

        /// <summary>
        /// Argument order matters because neighbouring parameters share a type. Left columns come
        /// before left rows, then right columns and rows, and weld sizes come before welded
        /// lengths. Swapped arguments compile without error and are stored without validation.
        /// </summary>
        public WebCoverPlateOptimizableDesignInfo(double plateThickness, int leftBoltsColumns, int leftBoltsRows, int rightBoltsColumns, int rightBoltsRows,
            double leftWeldSize, double rightWeldSize, double leftWeldedLength, double rightWeldedLength)
        {
            m_plateThickness = plateThickness;
            m_leftBoltsColumns = leftBoltsColumns;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsColumns = rightBoltsColumns;
            m_rightBoltsRows = rightBoltsRows;
            m_leftWeldSize = leftWeldSize;
            m_rightWeldSize = rightWeldSize;
            m_leftWeldedLength = leftWeldedLength;
            m_rightWeldedLength = rightWeldedLength;
        }

        public double PlateThickness
        {
            get { return m_plateThickness; }
        }
        public int LeftBoltsColumns
        {
            get { return m_leftBoltsColumns; }
        }

        public int LeftBoltsRows
        {
            get { return m_leftBoltsRows; }
        }

        public int RightBoltsColumns
        {
            get { return m_rightBoltsColumns; }
        }
        public int RightBoltsRows
        {
            get { return m_rightBoltsRows; }
        }
        
        
        public double LeftWeldSize
        {
            get { return m_leftWeldSize; }
        }

        public double RightWeldSize
        {
            get { return m_rightWeldSize; }
        } 
        
        public double LeftWeldedLength
        {
            get { return m_leftWeldedLength; }
        }

        public double RightWeldedLength
        {
            get { return m_rightWeldedLength; }
        }
    }
}
