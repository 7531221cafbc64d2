/*
 * Read-only value pairing a column's section shape with its longitudinal and transversal offsets,
 * set once by the constructor for use in report data.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct RDataReportColumnInfo
    {

        #region Fields
        private readonly SectionShapes m_shape;

        private readonly double m_longitudinalOffset;
        private readonly double m_transversalOffset;
        #endregion Fields

        #region Builders

        /// <summary>
        /// ColumnShape is exposed as Shape. Both offsets are kept exactly as given, with no sign or
        /// range check, so negative or zero offsets pass through unchanged.
        /// </summary>
        public RDataReportColumnInfo(SectionShapes ColumnShape, double LongitudinalOffset, double TransversalOffset)
        {
            m_shape = ColumnShape;
            m_longitudinalOffset = LongitudinalOffset;
            m_transversalOffset = TransversalOffset;
        }

        #endregion Builders

        #region Properties

        public SectionShapes Shape
        {
            get
            {
                return m_shape;
            }
        }
        public double LongitudinalOffset
        {
            get
            {
                return m_longitudinalOffset;
            }
        }

        public double TransversalOffset
        {
            get
            {
                return m_transversalOffset;
            }
        }

        #endregion Properties
    }
}
