using System;
using General.ControlsBuilder.XYScatterChart;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Binds a property to one chart series.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class XYScatterChartSeries : Attribute
    {
        /// <summary>
        /// Defaults: left axis, half-transparent fill, line thickness 2.
        /// </summary>
        public XYScatterChartSeries(SeriesId serieID)
        {
            SerieId = serieID;

            AxisPosition = VerticalAxisPosition.Left;
            FillOpacity = 0.5;
            LineThickness = 2;
        }

        /// <summary>
        /// Serie ID contain in its suffix the number used to identify the serie itself. For adding the serie to the chart the user should use AddSerie(parameter)
        /// and parameter should be ID where the number in the suffix corresponds to the index of the corresponding serie.
        /// </summary>
        public SeriesId SerieId { get; private set; }

        public VerticalAxisPosition AxisPosition { get; set; }
        public double FillOpacity { get; set; }
        public double LineThickness { get; set; }
    }
}
