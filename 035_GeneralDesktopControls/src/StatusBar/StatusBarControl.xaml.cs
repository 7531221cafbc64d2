/*
 * Code-behind for a status bar user control that exposes left, center and right content slots and
 * a bar height as dependency properties, so each can be set, styled or bound from markup. The
 * properties only store values; the constructor loads the control's markup through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.StatusBar
{
    /// <summary>
    /// Interaction logic for StatusBarControl.xaml
    /// </summary>
    public partial class StatusBarControl : UserControl
    {
        /// <summary>
        /// None of these properties is registered with metadata, so each region content starts as
        /// null and BarHeight as 0.0 until a value is set.
        /// </summary>
        public static readonly DependencyProperty LeftRegionContentProperty = DependencyProperty.Register(
            "LeftRegionContent", typeof (object), typeof (StatusBarControl));

        public static readonly DependencyProperty CenterRegionContentProperty = DependencyProperty.Register(
            "CenterRegionContent", typeof (object), typeof (StatusBarControl));

        public static readonly DependencyProperty RightRegionContentProperty = DependencyProperty.Register(
            "RightRegionContent", typeof (object), typeof (StatusBarControl));

        public static readonly DependencyProperty BarHeightProperty = DependencyProperty.Register("BarHeight",
            typeof (double), typeof (StatusBarControl));

        public object LeftRegionContent
        {
            get { return GetValue(LeftRegionContentProperty); }
            set { SetValue(LeftRegionContentProperty, value); }
        }

        public object CenterRegionContent
        {
            get { return GetValue(CenterRegionContentProperty); }
            set { SetValue(CenterRegionContentProperty, value); }
        }

        public object RightRegionContent
        {
            get { return GetValue(RightRegionContentProperty); }
            set { SetValue(RightRegionContentProperty, value); }
        }

        public double BarHeight
        {
            // The direct unboxing holds because the property is registered with type double and
            // its default is 0.0.
            get { return (double) GetValue(BarHeightProperty); }
            set { SetValue(BarHeightProperty, value); }
        }

        public StatusBarControl()
        {
            InitializeComponent();
        }
    }
}
