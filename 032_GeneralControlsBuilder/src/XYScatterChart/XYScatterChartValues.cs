/*
 * Describes one scatter series: its id, the double[,] points, which vertical axis it uses, an
 * optional color, and its line thickness and fill opacity, all fixed at construction.
 * XYScatterChartBuilder fills it from property attributes and values.
 */
using General.Core.Drawing;

namespace General.ControlsBuilder.XYScatterChart
{
    public class XYScatterChartValues
    {
        public XYScatterChartValues(SeriesId serieId, double[,] values, VerticalAxisPosition axisPosition, RGBAColor? color, double lineThickness, double fillOpacity)
        {
            SerieId = serieId;
            Values = values;
            AxisPosition = axisPosition;
            Color = color;
            LineThickness = lineThickness;
            FillOpacity = fillOpacity;
        }

        public SeriesId SerieId { get; private set; }
        /// <summary>
        /// The array is kept by reference, not copied.
        /// </summary>
        public double[,] Values { get; private set; }
        public VerticalAxisPosition AxisPosition { get; private set; }
        public RGBAColor? Color { get; private set; }
        public double LineThickness { get; private set; }
        public double FillOpacity { get; private set; }
    }
}
