/*
 * Hosts the progress page and passes its Cancel click on to the shared setup view, which handles
 * it.
 */
using System.Windows;
using WixInstallBA;

namespace SetupPagesLib
{
    public partial class ProgressUserControl : UserControlBase
    {
        public ProgressUserControl()
        {
            InitializeComponent();
        }

        public void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Cancel(sender, e);
        }
    }
}
