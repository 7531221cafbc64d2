// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.ChartView and Telerik.Charting), a
// commercial library that no registry serves here: only the chart members that part 035's
// XYScatterChart calls. The chart holds its axes and series; it draws nothing of its own.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Charting;
using Telerik.Windows.Controls.ChartView;

namespace Telerik.Windows.Controls
{
    public class RadCartesianChart : Control
    {
        public CartesianAxis HorizontalAxis { get; set; }

        public PresenterCollection<CartesianSeries> Series { get; } = new PresenterCollection<CartesianSeries>();
    }
}

namespace Telerik.Windows.Controls.ChartView
{
    public class PresenterCollection<T> : ObservableCollection<T>
    {
    }

    public enum AxisHorizontalLocation
    {
        Left,
        Right
    }

    public class CartesianAxis : Control
    {
        public object Title { get; set; }

        public Brush ElementBrush { get; set; }

        public AxisHorizontalLocation HorizontalLocation { get; set; }
    }

    public class LinearAxis : CartesianAxis
    {
        public double Maximum { get; set; }

        public double Minimum { get; set; }

        public double MajorStep { get; set; }
    }

    public class CartesianSeries : Control
    {
        public CartesianAxis VerticalAxis { get; set; }

        public DataTemplate TrackBallInfoTemplate { get; set; }
    }

    public class ScatterAreaSeries : CartesianSeries
    {
        public double StrokeThickness { get; set; }

        public Brush Stroke { get; set; }

        public Brush Fill { get; set; }

        public Collection<ScatterDataPoint> DataPoints { get; } = new Collection<ScatterDataPoint>();
    }
}

namespace Telerik.Charting
{
    public class ScatterDataPoint
    {
        public double? XValue { get; set; }

        public double? YValue { get; set; }
    }
}
