/*
 * Wraps an inner chart element named chart in a user control. A HorizontalAxis dependency property
 * is forwarded to that chart through a static change callback, which passes the new axis to an
 * instance method. Series is exposed as the chart's own collection, so it is not copied.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ChartView;

namespace General.DesktopControls.XYScatterChart
{
    /// <summary>
    /// Interaction logic for XYScatterChart.xaml
    /// </summary>
    public partial class XYScatterChart : UserControl
    {

        
        
        public XYScatterChart()
        {
            // InitializeComponent creates the chart field that the axis callback writes to.
            InitializeComponent();
        }



        public CartesianAxis HorizontalAxis
        {
            get { return (CartesianAxis)GetValue(HorizontalAxisProperty); }
            set { SetValue(HorizontalAxisProperty, value); }
        }

        // Using a DependencyProperty as the backing store for HorizontalAxis.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HorizontalAxisProperty =
            DependencyProperty.Register("HorizontalAxis", typeof(CartesianAxis), typeof(XYScatterChart), new PropertyMetadata(UpdateHorizontalAxis));

        private static void UpdateHorizontalAxis(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is static and shared, so it ignores any sender that is not this
            // control.
            if (!(d is XYScatterChart instance)) return;

            // A null new value casts to null and is passed on unchanged.
            instance.UpdateHorizontalAxis((CartesianAxis)e.NewValue);

        }

        private void UpdateHorizontalAxis(CartesianAxis horizontalAxis)
        {
            chart.HorizontalAxis = horizontalAxis;
        }

        /// <summary>
        /// There is no setter, so callers add series to the returned collection.
        /// </summary>
        public PresenterCollection<CartesianSeries> Series
        {
            get { return chart.Series; }
        }

    }
}
