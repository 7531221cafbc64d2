/*
 * Holds the finished description of an XY scatter chart: the series values and the horizontal,
 * left and right vertical axes, all set once in the constructor and exposed read-only.
 * XYScatterChartBuilder creates it; any axis may be null when the source type did not declare it.
 */
namespace General.ControlsBuilder.XYScatterChart
{
    public class XYScatterChartStructure
    {
        private readonly ChartAxis m_horizontalAxis = null;
        private readonly ChartAxis m_verticalLeftAxis = null;
        private readonly ChartAxis m_verticalRightAxis = null;
        private readonly XYScatterChartValues[] m_values = null;

        public XYScatterChartStructure(XYScatterChartValues[] values, ChartAxis horizontalAxis, ChartAxis verticalLeftAxis, ChartAxis verticalRightAxis)
        {
            m_values = values;
            m_horizontalAxis = horizontalAxis;
            m_verticalLeftAxis = verticalLeftAxis;
            m_verticalRightAxis = verticalRightAxis;
        }

        public ChartAxis HorizontalAxis
        {
            get
            {
                return m_horizontalAxis;
            }
        }

        public ChartAxis VerticalLeftAxis
        {
            get
            {
                return m_verticalLeftAxis;
            }
        }

        public ChartAxis VerticalRightAxis
        {
            get
            {
                return m_verticalRightAxis;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so callers can change its elements.
        /// </summary>
        public XYScatterChartValues[] Values
        {
            get
            {
                return m_values;
            }
        }
    }
}
