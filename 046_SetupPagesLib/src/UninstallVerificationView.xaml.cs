/*
 * Drives the uninstall confirmation page. It shows the system shield icon when one can be loaded,
 * and adjusts the Back button and an optional warning each time the page's visibility changes.
 * Cancel and Uninstall clicks are forwarded to the shared setup view. The warning text comes from
 * the BeWarningOnUninstall bootstrapper variable.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WixInstallBA;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for UninstallVerificationUserConstrol.xaml
    /// </summary>
    public partial class UninstallVerificationUserConstrol : WixInstallBA.UserControlBase
    {
        public UninstallVerificationUserConstrol()
        {
            InitializeComponent();
            // Hidden first, so the image slot stays empty if the shield icon cannot be obtained.
            this.ShieldIcon.Visibility = Visibility.Hidden;
            BitmapImage bitmapImage = Util.GetSystemImage(System.Drawing.SystemIcons.Shield);
            if (bitmapImage != null)
            {
                this.ShieldIcon.Source = bitmapImage;
                this.ShieldIcon.Visibility = Visibility.Visible;
            }

        }
        /// <summary>
        /// Runs on both show and hide; the buttons are set every time, but the warning is refreshed
        /// only when the page is not Hidden.
        /// </summary>
        private void UninstallVerificationPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // With no back page in the UI sequence the Back button is collapsed; with one, Back
            // and Cancel are both made visible.
            if (!WixInstallBA.WixInstallBA.SetupView.IsUISequenceContainsBackPage)
            {
                UninstallVerificationPageBackButton.Visibility = Visibility.Collapsed;
            }
            else
            {
                UninstallVerificationPageCancelButton.Visibility = Visibility.Visible;
                UninstallVerificationPageBackButton.Visibility = Visibility.Visible;
            }

            if (this.UninstallVerificationPage.Visibility == System.Windows.Visibility.Hidden)
                return;

            // An empty or unset variable hides both the warning text and its image.
            if (string.IsNullOrEmpty(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("BeWarningOnUninstall")))
            {
                warningMessageTextBlock.Visibility = Visibility.Collapsed;
                warningImage.Visibility = Visibility.Collapsed;
            }
            else
            {
                warningMessageTextBlock.Visibility = Visibility.Visible;
                warningImage.Visibility = Visibility.Visible;
                warningMessageTextBlock.Text = string.Format(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("BeWarningOnUninstall"));
            }
        }

        private void ButtonClick_PageChange_Cancel(object sender, System.Windows.RoutedEventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Cancel(sender, e);
        }

        private void ButtonClick_PageChangeUnInstall(object sender, System.Windows.RoutedEventArgs e)
        {
            // Disabled before the page change so that further clicks cannot start the progress
            // page again.
            this.UninstallButton.IsEnabled = false;
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ProgressPage(sender, e);
        }
        
    }
}
