/*
 * Builds a Telerik scatter chart from an XYScatterChartStructure: it wraps each structure series
 * in a ChartSeries, computes axis ranges that start and end on whole steps around zero, and adds
 * one ScatterAreaSeries per series with colours, converted values and a trackball tooltip. Run is
 * the entry point; it stores the structure that every other member reads, then creates the
 * horizontal axis and fills the series collection. The ChartSeries list is cached between runs and
 * rebuilt only when a different structure object is passed.
 */
using General.Core;
using MathExtensions;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Charting;
using Telerik.Windows.Controls.ChartView;
using General.ControlsBuilder.XYScatterChart;
using System.Collections.Generic;
using System.Windows.Media;
using General.Core.Drawing;

namespace General.DesktopControls.XYScatterChart {

    public class XYScatterChartFactory {
        #region Private fields

        private XYScatterChartStructure m_structure;
        /// <summary>
        /// Keyed and ordered by SeriesId, so series are drawn, coloured and searched in id order
        /// rather than in the structure's order.
        /// </summary>
        private SortedList<SeriesId, ChartSeries> m_series;
        #endregion Private fields

        #region Private methods

        private void InvokeSeries() {
            // Null means the cache is stale; Run clears it when the structure object changes.
            // SortedList.Add throws when two series share an id.
            if (m_series != null)
                return;

            m_series = new SortedList<SeriesId, ChartSeries>();
            foreach (XYScatterChartValues series in m_structure.Values) {
                m_series.Add(series.SerieId, new ChartSeries(series.SerieId, series.Values, series.AxisPosition, 
                    series.Color, series.LineThickness, series.FillOpacity));
            }
        }

        private void CalculateDivisions(double maximum, double minimum, out double step, out double div1, out double div2) {
            const int divs = 5;
            double diff = maximum - minimum;
            // The range is split into five steps; the floor at double.Epsilon keeps a zero range
            // from giving a zero step, whose logarithm would be negative infinity.
            step = Math.Max(diff / divs, double.Epsilon);

            // The divider is half the power of ten below the step, with the exponent truncated
            // toward zero: a step of 23 gives 10^1 / 2 = 5, while a step of 0.3 gives log10 about
            // -0.52, truncated to 0, so the divider is 0.5.
            var divider = Math.Pow(10, Math.Truncate(Math.Log10(step))) / 2;
            step = MathEx.Round(ERoundingType.RoundUp, step, divider);

            // Counts of whole steps needed to reach the maximum above zero and the minimum below
            // it, rounded up. With step 10, maximum 47 and minimum -3 give div1 5 and div2 1, so
            // the caller's axis spans -10 to 50 and zero falls on a whole step.
            div1 = Math.Ceiling(maximum / step);
            div2 = Math.Ceiling(-minimum / step);
        }

        private AxisData CalculateHorizontalAxisLimits() {
            // Starting at zero keeps zero inside the range even when all X values lie on one side
            // of it.
            double maximum = 0;
            double minimum = 0;

            foreach(ChartSeries series in m_series.Values) {
                maximum = Math.Max(maximum, series.MaximumX);
                minimum = Math.Min(minimum, series.MinimumX);
            }

            maximum = maximum.FromDataType(m_structure.HorizontalAxis.DataType).Value;
            minimum = minimum.FromDataType(m_structure.HorizontalAxis.DataType).Value;
            // A non-automated axis keeps the converted data range exactly and returns no step, so
            // CreateHorizontalAxis leaves MajorStep unset.
            if (!m_structure.HorizontalAxis.Automated) {
                return new AxisData(maximum, minimum);
            }

            double step, div1, div2;
            CalculateDivisions(maximum, minimum, out step, out div1, out div2);

            maximum = step * div1;
            minimum = -step * div2;
            return new AxisData(maximum, minimum, step);
        }

        /// <summary>
        /// Both vertical axes are snapped to whole steps whatever their Automated flags say; each
        /// side keeps its own step size.
        /// </summary>
        private void CalculateVerticalAxisLimits(out AxisData leftAxis, out AxisData rightAxis) {
            double maximumLeft = 0;
            double minimumLeft = 0;
            double maximumRight = 0;
            double minimumRight = 0;

            foreach (ChartSeries series in m_series.Values) {
                switch(series.AxisPosition) {
                    case VerticalAxisPosition.Left:
                        maximumLeft = Math.Max(maximumLeft, series.MaximumY);
                        minimumLeft = Math.Min(minimumLeft, series.MinimumY);
                        break;
                    case VerticalAxisPosition.Right:
                        maximumRight = Math.Max(maximumRight, series.MaximumY);
                        minimumRight = Math.Min(minimumRight, series.MinimumY);
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");
                }
            }

            maximumLeft = maximumLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;
            minimumLeft = minimumLeft.FromDataType(m_structure.VerticalLeftAxis.DataType).Value;
            double stepLeft, divLeft1, divLeft2;
            CalculateDivisions(maximumLeft, minimumLeft, out stepLeft, out divLeft1, out divLeft2);

            maximumRight = maximumRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;
            minimumRight = minimumRight.FromDataType(m_structure.VerticalRightAxis.DataType).Value;
            double stepRight, divRight1, divRight2;
            CalculateDivisions(maximumRight, minimumRight, out stepRight, out divRight1, out divRight2);

            // Both axes take the larger count above zero and the larger count below it, so they
            // have the same number of divisions and their zero lines and gridlines align. Example:
            // left counts 5 and 1, right counts 3 and 2 give both axes 5 above and 2 below.
            double div1Max = Math.Max(divLeft1, divRight1);
            double div2Max = Math.Max(divLeft2, divRight2);

            maximumLeft = stepLeft * div1Max;
            minimumLeft = -stepLeft * div2Max;
            maximumRight = stepRight * div1Max;
            minimumRight = -stepRight * div2Max;
            leftAxis = new AxisData(maximumLeft, minimumLeft, stepLeft);
            rightAxis = new AxisData(maximumRight, minimumRight, stepRight);
        }

        /// <summary>
        /// Returns the first series in id order on that side, or null when the side has none;
        /// FillSeries uses it to decide whether both axes get ranges and which colour each axis
        /// takes.
        /// </summary>
        private ChartSeries FirstSerie(VerticalAxisPosition position) {
            foreach(ChartSeries serie in m_series.Values) {
                if (position == serie.AxisPosition)
                    return serie;
            }
            return null;
        }

        /// <summary>
        /// Builds in code a horizontal panel whose text block shows the hovered point's Y value to
        /// two decimals followed by the unit text, drawn in the given brush.
        /// </summary>
        private DataTemplate TrackBallTemplate(string units, Brush brush) {
            FrameworkElementFactory stackPanel = new FrameworkElementFactory(typeof(StackPanel));
            stackPanel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);

            FrameworkElementFactory value = new FrameworkElementFactory(typeof(TextBlock));
            value.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("DataPoint.YValue") {
                StringFormat = "Value: {0:0.00} " + units
            });
            value.SetValue(TextBlock.ForegroundProperty, brush);
            stackPanel.AppendChild(value);

            DataTemplate dataTemplateValue = new DataTemplate();
            dataTemplateValue.VisualTree = stackPanel;
            return dataTemplateValue;
        }

        private System.Windows.Media.Color GetSerieColor(ChartSeries serie, SeriesColors colors) {
            // A colour set on the series wins over the palette; its alpha is dropped, so the
            // colour is opaque.
            if (serie.Color.HasValue)
                return System.Windows.Media.Color.FromRgb(serie.Color.Value.red, serie.Color.Value.green, serie.Color.Value.blue);
            else
                return colors[serie.SerieId];
        }
        #endregion Private methods

        #region Public methods

        /// <summary>
        /// The structure is set before anything else because every later step reads it; series are
        /// built once per structure and reused on later runs with the same structure.
        /// </summary>
        public void Run(XYScatterChartStructure structure, XYScatterChart chart) {
            // Compared by reference, so changing the same structure object in place and running
            // again reuses the old series.
            if (!ReferenceEquals(m_structure, structure))
                m_series = null;
            m_structure = structure;

            chart.HorizontalAxis = CreateHorizontalAxis();
            FillSeries(chart.Series);
        }

        /// <summary>
        /// Reads m_structure, which only Run sets, so calling this before Run throws
        /// NullReferenceException.
        /// </summary>
        public LinearAxis CreateHorizontalAxis() {
            InvokeSeries();

            var horizontalAxis = new LinearAxis() {
                Title = m_structure.HorizontalAxis.Title
            };

            AxisData horizontalData = CalculateHorizontalAxisLimits();
            horizontalAxis.Maximum = horizontalData.Maximum;
            horizontalAxis.Minimum = horizontalData.Minimum;      
            if (horizontalData.Step.HasValue)
                horizontalAxis.MajorStep = horizontalData.Step.Value;

            return horizontalAxis;
        }

        public void FillSeries(PresenterCollection<CartesianSeries> series) {
            series.Clear();
            InvokeSeries();

            ChartSeries leftSerie = FirstSerie(VerticalAxisPosition.Left);
            ChartSeries rightSerie = FirstSerie(VerticalAxisPosition.Right);
            SeriesColors seriesColors = new SeriesColors(m_series.Values);

            LinearAxis leftAxis = null;
            if (m_structure.VerticalLeftAxis != null) {
                leftAxis = new LinearAxis() {
                    Title = m_structure.VerticalLeftAxis.Title,
                };
            }

            LinearAxis rightAxis = null;
            if (m_structure.VerticalRightAxis != null) {
                rightAxis = new LinearAxis() {
                    Title = m_structure.VerticalRightAxis.Title,
                    HorizontalLocation = AxisHorizontalLocation.Right
                };
            }

            // Ranges, steps and axis colours are set only when both sides have a series and both
            // axis definitions exist; otherwise the axes get only a title and position.
            if (leftSerie != null && rightSerie != null && m_structure.VerticalLeftAxis != null && m_structure.VerticalRightAxis != null) {
                AxisData leftData, rightData;
                CalculateVerticalAxisLimits(out leftData, out rightData);

                leftAxis.Maximum = leftData.Maximum;
                leftAxis.Minimum = leftData.Minimum;
                if (leftData.Step.HasValue)
                    leftAxis.MajorStep = leftData.Step.Value;

                // Each vertical axis is drawn in the colour of the first series on its side.
                leftAxis.ElementBrush = new SolidColorBrush(GetSerieColor(leftSerie, seriesColors));

                rightAxis.Maximum = rightData.Maximum;
                rightAxis.Minimum = rightData.Minimum;
                if (rightData.Step.HasValue)
                    rightAxis.MajorStep = rightData.Step.Value;
                rightAxis.ElementBrush = new SolidColorBrush(GetSerieColor(rightSerie, seriesColors));
            }

            foreach(ChartSeries serie in m_series.Values) {
                var scatterAreaSeries = new ScatterAreaSeries();
                DataType dataType = DataType.Quantity; 

                System.Windows.Media.Color color = GetSerieColor(serie, seriesColors);
                scatterAreaSeries.StrokeThickness = serie.LineThickness;
                scatterAreaSeries.Stroke = new SolidColorBrush(color);
                // The fill reuses the stroke colour at the series' FillOpacity.
                scatterAreaSeries.Fill = new SolidColorBrush(color) { Opacity = serie.FillOpacity };

                switch(serie.AxisPosition) {
                    case VerticalAxisPosition.Left:
                        scatterAreaSeries.VerticalAxis = leftAxis;
                        // The side also picks the data type used to convert this series' Y values
                        // and to label its tooltip.
                        dataType = m_structure.VerticalLeftAxis.DataType;
                        break;
                    case VerticalAxisPosition.Right:
                        scatterAreaSeries.VerticalAxis = rightAxis;
                        dataType = m_structure.VerticalRightAxis.DataType; 
                        break;
                    default:
                        throw new ArgumentException("Invalid vertical axis position.");                        
                }

                foreach(ChartData dp in serie.EnumerateItems()) {
                    scatterAreaSeries.DataPoints.Add(new ScatterDataPoint() {
                        XValue = dp.X.FromDataType(m_structure.HorizontalAxis.DataType).Value,
                        YValue = dp.Y.FromDataType(dataType).Value
                    });
                }

                // Zero is converted only to obtain the unit text for this data type, which the
                // tooltip appends after the value.
                scatterAreaSeries.TrackBallInfoTemplate = TrackBallTemplate(0.0.FromDataType(dataType).UserUnitString(true), scatterAreaSeries.Stroke);
                series.Add(scatterAreaSeries);
            }
        }
        #endregion Public methods

        /// <summary>
        /// Step is null only for a non-automated horizontal axis, telling the caller to leave
        /// MajorStep unset.
        /// </summary>
        private class AxisData {

            #region Constructors
            public AxisData(double maximum, double minimum, double step) {
                Maximum = maximum;
                Minimum = minimum;
                Step = step;
            }

            public AxisData(double maximum, double minimum) {
                Maximum = maximum;
                Minimum = minimum;
                Step = null;
            }
            #endregion Constructors

            #region Public properties

            public double Maximum { get; private set; }

            public double Minimum { get; private set; }

            public double? Step { get; private set; }
            #endregion Public properties
        }
    }
}
