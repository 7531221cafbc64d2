/*
 * Hosts the initializing page: its code only loads the XAML layout, adding no state or handlers.
 */
namespace SetupPagesLib
{
    using System.Windows;
    using System.Windows.Controls;
    using WixInstallBA;

    /// <summary>
    /// Interaction logic for InitializingUserControl.xaml
    /// </summary>
    public partial class InitializingUserControl : UserControlBase
    {
        public InitializingUserControl()
        {
            InitializeComponent();
        }
    }
}
