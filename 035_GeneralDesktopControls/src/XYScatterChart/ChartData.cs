/*
 * Immutable X/Y pair for one chart point; ChartSeries yields one per row of its value array, and
 * the factory converts both coordinates before adding them as scatter data points.
 */
using Telerik.Windows.Controls.ChartView;

namespace General.DesktopControls.XYScatterChart {
    public struct ChartData {
        #region Private fields

        private double m_x;
        private double m_y;
        #endregion Private fields

        #region Constructors

        public ChartData(double X, double Y) {
            m_x = X;
            m_y = Y;
        }
        #endregion Constructors

        #region Public properties

        public double X {
            get {
                return m_x;
            }
        }

        public double Y {
            get {
                return m_y;
            }
        }
        #endregion Public properties
    }
}
