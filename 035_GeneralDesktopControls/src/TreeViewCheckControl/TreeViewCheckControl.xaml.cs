using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace General.DesktopControls.TreeViewCheckControl
{
    /// <summary>
    /// Tree of check boxes: one node per TreeViewCheckGroup of ItemsSource, one check box per item.
    /// </summary>
    public partial class TreeViewCheckControl : UserControl
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register
            ("ItemsSource",
              typeof(IEnumerable),
              typeof(TreeViewCheckControl));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public TreeViewCheckControl()
        {
            InitializeComponent();
        }
    }
}
