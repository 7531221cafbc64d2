/*
 * Carries the starting end plate thickness, bolt counts and column weld size into
 * EndPlateCSDesign, whose constructor copies each value into its own mutable field for the
 * optimizer to change, while this struct stays read-only.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateCS
{
    /// <summary>
    /// Store the values of the end plate connection that are changed by the optimization.
    /// </summary>
    internal struct EndPlateCSOptimizableDesignInfo
    {
        /// <summary>
        /// Exposed as EndPlateThickness, the name EndPlateCSDesign reads.
        /// </summary>
        private readonly double m_plateThickness;
        private readonly int m_boltColumns;
        /// <summary>
        /// Rows add to the bolt count only for a rectangular section with bolts on four sides, as
        /// 2×columns + 2×rows, so 3 columns and 2 rows give 10 bolts.
        /// </summary>
        private readonly int m_boltRows;
        /// <summary>
        /// Counts bolts only when the section is not rectangular.
        /// </summary>
        private readonly int m_boltsNumberForCircularArray;
        private readonly double m_columnWeldSize;


        #region Constructor

        /// <summary>
        /// Create a new instance.
        /// </summary>
        public EndPlateCSOptimizableDesignInfo(double plateThickness, int boltColumns ,
                                              int boltRows, int boltsNumberForCircularArray,
                                              double columnWeldSize)
        {
            m_plateThickness = plateThickness;
            m_boltColumns = boltColumns;
            m_boltRows = boltRows;
            m_boltsNumberForCircularArray = boltsNumberForCircularArray;
            m_columnWeldSize = columnWeldSize;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the thickness of the end plate.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_plateThickness; }
        }

        public int BoltColumns
        {
            get { return m_boltColumns; }
        }
        public int BoltRows
        {
            get { return m_boltRows; }
        }
        public int BoltsNumberForCircularArray
        {
            get { return m_boltsNumberForCircularArray; }
        }
        public double ColumnWeldSize
        {
            get { return m_columnWeldSize; }
        }
        #endregion
    }
}
