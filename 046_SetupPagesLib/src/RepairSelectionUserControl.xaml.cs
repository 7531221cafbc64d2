/*
 * Shows the repair page with the system shield icon, hides one of its navigation buttons each time
 * its visibility changes, and forwards the action and Cancel clicks to the shared setup view.
 */
using System.Windows;
using System.Windows.Controls;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for RepairSelectionUserControl.xaml
    /// </summary>
    public partial class RepairSelectionUserControl : WixInstallBA.UserControlBase
    {
        public RepairSelectionUserControl()
        {
            InitializeComponent();

            // Collapsed first so the icon only appears when a shield image is available.
            this.ShieldIcon.Visibility = System.Windows.Visibility.Collapsed;
            var image = WixInstallBA.Util.GetSystemImage(System.Drawing.SystemIcons.Shield);
            if (image != null)
            {
                this.ShieldIcon.Source = image;
                this.ShieldIcon.Visibility = System.Windows.Visibility.Visible;
            }
        }


        private void RepairSelectionPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Back is hidden only when the page becomes visible in a UI sequence without a back
            // page; in every other case, including when the page is hidden, Cancel is hidden.
            if (!WixInstallBA.WixInstallBA.SetupView.IsUISequenceContainsBackPage && (bool)e.NewValue)
                RepairPageBackButton.Visibility = Visibility.Hidden;
            else
                RepairPageCancelButton.Visibility = Visibility.Hidden;
        }

        private void Button_ClickPageAction(object sender, RoutedEventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ProgressPage(sender, e);
        }

        private void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Cancel(sender, e);
        }
    }
}
