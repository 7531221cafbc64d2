using System.Windows.Controls;

namespace General.DesktopControls.StatusBar
{
    /// <summary>
    /// Interaction logic for StatusBarItem.xaml
    /// </summary>
    public partial class StatusBarItemControl : UserControl
    {
        /// <summary>
        /// Holds a single ControlArray and adds no logic of its own.
        /// </summary>
        public StatusBarItemControl()
        {
            InitializeComponent();
        }
    }
}
