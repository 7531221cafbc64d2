/*
 * Wraps one series' point array with its axis side, colour, line thickness and fill opacity, and
 * computes the X and Y extents once at construction. The factory reads those extents to size the
 * axes and enumerates the points to build scatter data points.
 */
using General.ControlsBuilder.XYScatterChart;
using General.Core;
using General.Core.Drawing;
using System;
using System.Collections.Generic;

namespace General.DesktopControls.XYScatterChart {
    public class ChartSeries {
        #region Private fields

        /// <summary>
        /// Row i is one point: column 0 is X and column 1 is Y. The array is kept by reference, so
        /// later edits show in EnumerateItems but not in the limits, which are computed only in the
        /// constructor.
        /// </summary>
        private readonly double[,] m_values;

        private double m_maximumX;
        private double m_minimumX;
        private double m_maximumY;
        private double m_minimumY;
        #endregion Private fields

        #region Private methods

        /// <summary>
        /// The limits start at zero rather than at the first row, so they always include zero: X
        /// values 3 to 8 give MinimumX 0 and MaximumX 8, and an empty array leaves all four at 0.
        /// </summary>
        private void CalculateLimits() {
            m_maximumX = 0;
            m_minimumX = 0;
            m_maximumY = 0;
            m_minimumY = 0;

            for (int index = 0; index < m_values.GetLength(0); index++) {
                m_maximumX = Math.Max(m_maximumX, m_values[index, 0]);
                m_minimumX = Math.Min(m_minimumX, m_values[index, 0]);
                m_maximumY = Math.Max(m_maximumY, m_values[index, 1]);
                m_minimumY = Math.Min(m_minimumY, m_values[index, 1]);
            }
        }
        #endregion Private methods

        #region Constructors

        public ChartSeries(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color, double lineThickness, double fillOpacity) {
            m_values = values;
            SerieId = serieId;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;

            CalculateLimits();
        }
        #endregion Constructors

        #region Public methods

        public IEnumerable<ChartData> EnumerateItems() {
            for (int i = 0; i < m_values.GetLength(0); i++) {
                yield return new ChartData(m_values[i, 0], m_values[i, 1]);
            }
        }

        #endregion Public methods

        #region Public properties

        public SeriesId SerieId { get; private set; }

        public VerticalAxisPosition AxisPosition { get; private set; }

        public RGBAColor? Color { get; private set; }

        public double LineThickness { get; private set; }

        public double FillOpacity { get; private set; }

        public double MaximumX {
            get {
                return m_maximumX;
            }
        }

        public double MinimumX {
            get {
                return m_minimumX;
            }
        }

        public double MaximumY {
            get {
                return m_maximumY;
            }
        }

        public double MinimumY {
            get {
                return m_minimumY;
            }
        }
        #endregion Public properties
    }
}
