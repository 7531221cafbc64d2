namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    /// <summary>
    /// Stores optimizable design info for web plate.
    /// </summary>
    internal struct WebCoverPlateOptimizableDesignInfo
    {
        #region Fields

        /// <summary>
        /// Every field is readonly, so a candidate design cannot change once built. To try another
        /// value, create a new instance.
        /// </summary>
        private readonly double m_plateThickness;
        /// <summary>
        /// The left and right sides hold separate bolt and weld values. Nothing here makes the two
        /// sides match, so an asymmetric layout can be stored.
        /// </summary>
        private readonly int m_leftBoltsColumns;
        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsColumns;
        private readonly int m_rightBoltsRows;
        /// <summary>
        /// Weld size and welded length are kept per side beside the bolt counts. Nothing here ties
        /// them to the bolt values or to each other.
        /// </summary>
        private readonly double m_leftWeldSize;
        private readonly double m_rightWeldSize;
        private readonly double m_leftWeldedLength;
        private readonly double m_rightWeldedLength;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="WebCoverPlateOptimizableDesignInfo"/> struct.
        /// </summary>
        /// <param name="plateThickness">The plate thickness.</param>
        /// <param name="leftBoltsColumns">The left number of bolts columns.</param>
        /// <param name="leftBoltsRows">The left number of bolts rows.</param>
        /// <param name="rightBoltsColumns">The right number of bolts columns.</param>
        /// <param name="rightBoltsRows">The right number of bolts rows.</param>
        /// <param name="leftWeldSize">The left weld size</param>
        /// <param name="rightWeldSize">The right weld size</param>
        /// <param name="leftWeldedLength">The left welded length.</param>
        /// <param name="rightWeldedLength">The right welded length.</param>
        public WebCoverPlateOptimizableDesignInfo(
            double plateThickness,
            int leftBoltsColumns, int leftBoltsRows,
            int rightBoltsColumns, int rightBoltsRows,
            double leftWeldSize, double rightWeldSize,
            double leftWeldedLength, double rightWeldedLength)
        {
            // Values are stored exactly as given. There is no check for zero, negative or
            // inconsistent counts or sizes, so any range rules must be applied where candidates
            // are produced.
            m_plateThickness = plateThickness;
            // The constructor takes columns before rows for each side. Because both are ints,
            // swapping them at a call site still compiles and silently transposes the bolt grid.
            m_leftBoltsColumns = leftBoltsColumns;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsColumns = rightBoltsColumns;
            m_rightBoltsRows = rightBoltsRows;
            // Weld sizes come before welded lengths, and all four are doubles. Passing them out of
            // order compiles without error.
            m_leftWeldSize = leftWeldSize;
            m_rightWeldSize = rightWeldSize;
            m_leftWeldedLength = leftWeldedLength;
            m_rightWeldedLength = rightWeldedLength;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the plate thickness.
        /// </summary>
        public double PlateThickness
        {
            // As a struct, default(WebCoverPlateOptimizableDesignInfo) gives a zero thickness and
            // zero bolt counts. Code that reads this property should not treat zero as a real
            // design.
            get { return m_plateThickness; }
        }

        /// <summary>
        /// Gets the number of bolts in single column (left side).
        /// </summary>
        /// <value>
        /// The left number of bolt rows.
        /// </value>
        public int LeftBoltsColumns
        {
            // This returns the stored left-side column count. Read the value by the property name
            // rather than by the text of its summary.
            get { return m_leftBoltsColumns; }
        }

        /// <summary>
        /// Gets the number of bolt columns (left side).
        /// </summary>
        /// <value>
        /// The left number of bolt columns.
        /// </value>
        public int LeftBoltsRows
        {
            // This returns the stored left-side row count. Read the value by the property name
            // rather than by the text of its summary.
            get { return m_leftBoltsRows; }
        }

        /// <summary>
        /// Gets the number of bolts in single column (right side).
        /// </summary>
        /// <value>
        /// The right number of bolt rows.
        /// </value>
        public int RightBoltsColumns
        {
            get { return m_rightBoltsColumns; }
        }

        /// <summary>
        /// Gets the number of bolt columns (right side).
        /// </summary>
        /// <value>
        /// The right number of bolt columns.
        /// </value>
        public int RightBoltsRows
        {
            get { return m_rightBoltsRows; }
        }

        /// <summary>
        /// Gets the weld size on left side.
        /// </summary>
        /// <value>
        /// The weld thickness.
        /// </value>
        public double LeftWeldSize
        {
            get { return m_leftWeldSize; }
        }

        /// <summary>
        /// Gets the weld size on right side.
        /// </summary>
        /// <value>
        /// The weld thickness.
        /// </value>
        public double RightWeldSize
        {
            get { return m_rightWeldSize; }
        }

        /// <summary>
        /// Gets the length of weld on left side.
        /// </summary>
        /// <value>
        /// The length of weld.
        /// </value>
        public double LeftWeldedLength
        {
            get { return m_leftWeldedLength; }
        }

        /// <summary>
        /// Gets the length of weld on right side.
        /// </summary>
        /// <value>
        /// The length of weld.
        /// </value>
        public double RightWeldedLength
        {
            get { return m_rightWeldedLength; }
        }

        #endregion
    }
}
