/*
 * Checks that XYScatterChartBuilder.Read takes the horizontal axis and the two vertical axes from
 * attributes on the class, and one series from each annotated double[,] property. The builder
 * keeps the result in Structure after Read.
 */
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.XYScatterChart;
using General.Core;
using Xunit;

namespace General.ControlsBuilder.Tests
{
    public class XYScatterChartTests
    {
        [XYScatterChartHorizontalAxis("Depth", DataType.Length, Automated = false)]
        [XYScatterChartVerticalAxis(VerticalAxisPosition.Left, "Load", DataType.Force)]
        [XYScatterChartVerticalAxis(VerticalAxisPosition.Right, "Slip", DataType.Length)]
        public class CapacityChart
        {
            /// <summary>
            /// Placed on the right axis, drawn 2 thick and coloured by the RGB values 255, 0, 0.
            /// </summary>
            [XYScatterChartSeries(SeriesId.Serie2, AxisPosition = VerticalAxisPosition.Right, LineThickness = 2)]
            [XYScatterChartSeriesColor(255, 0, 0)]
            public double[,] Slip => new double[,] { { 0, 0 }, { 1, 2 } };

            /// <summary>
            /// Returns null, so the builder leaves this series out.
            /// </summary>
            [XYScatterChartSeries(SeriesId.Serie1)]
            public double[,] Missing => null;
        }

        [Fact]
        public void Read_TakesAxesFromTheClassAndSeriesFromTheProperties()
        {
            var builder = new XYScatterChartBuilder();
            builder.Read(new CapacityChart());
            var chart = builder.Structure;

            Assert.False(chart.HorizontalAxis.Automated);
            Assert.Equal(DataType.Force, chart.VerticalLeftAxis.DataType);
            Assert.Equal(DataType.Length, chart.VerticalRightAxis.DataType);
            // The null series is skipped; the other keeps its axis, colour and values.
            var serie = Assert.Single(chart.Values);
            Assert.Equal(SeriesId.Serie2, serie.SerieId);
            Assert.Equal(VerticalAxisPosition.Right, serie.AxisPosition);
            Assert.Equal(255, serie.Color.Value.red);
            Assert.Equal(2.0, serie.Values[1, 1]);
        }
    }
}
