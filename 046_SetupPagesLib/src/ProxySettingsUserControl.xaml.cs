/*
 * Shows the proxy credentials page as a modal when the setup needs proxy authentication. The
 * constructor makes a ProxyAuthenticationNeeded object the data context and binds its flag to a
 * dependency property, so the resolver's notification reaches the static changed callback, which
 * waits for the progress page to become current and then opens the modal. The retry button tries
 * the connection with the typed credentials; on success it signals the shared event and leaves the
 * modal, and on an exception it clears the password and shows a retry message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WixInstallBA;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace SetupPagesLib
{
    public partial class ProxySettingsUserControl : UserControlBase
    {
        /// <summary>
        /// Registered as object so the binding can carry the boxed bool from the data context; its
        /// changed callback opens the page.
        /// </summary>
        public static readonly DependencyProperty ProxySettingsNeededProperty = DependencyProperty.Register("IsProxyAuthenticationNeededProperty", typeof(object), typeof(ProxySettingsUserControl), new PropertyMetadata(null, IsProxyAuthenticationNeededChangedCallBack));

        public object IsProxyAuthenticationNeededProperty
        {
            get
            {
                return GetValue(ProxySettingsNeededProperty);
            }
            set
            {
                //Dependency property
                SetValue(ProxySettingsNeededProperty, value);
            }
        }

        public ProxySettingsUserControl()
        {
            InitializeComponent();
            // The data context's constructor registers with the payload resolver and logs through
            // the setup model, so both must exist before this page is created.
            DataContext = new ProxyAuthenticationNeeded();
            var prop = new System.Windows.PropertyPath("IsProxyAuthenticationNeeded");
            var binding = new System.Windows.Data.Binding()
            {
                Path = prop,
                Source = DataContext,
            };
            SetBinding(ProxySettingsNeededProperty, binding);
        }

        private void ResolveSourceFailed(object sender, EventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "ProxySettingsPage::ResolveSourceFailed Failed to resolve source");
            // An already visible page is not opened a second time.
            if (ProxySettingsPage.Visibility == Visibility.Visible)
                return;
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Modal(null, null, this.ProxySettingsPage, false);
        }

        private void ButtonClick_RetryConnection(object sender, RoutedEventArgs e)
        {
            try
            {
                // Credentials are read from the text and password boxes at click time; an
                // exception from the attempt goes to the catch below.
                WixInstallBA.ResolveExternalPayload.INSTANCE.TryBUDDIConnection(new System.Net.NetworkCredential(ProxyUserName.Text, ProxyPassword.Password));
                // If the attempt returns without internet access, the page stays as it is and the
                // user can retry.
                if (WixInstallBA.ResolveExternalPayload.INSTANCE.IsInternet)
                {
                    // An AutoResetEvent releases one waiter and then resets itself.
                    ProxyAuthenticationNeeded.are.Set();
                    WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(sender, e, this.ProxySettingsPage, true);
                }
            }
            catch
            {
                ProxyPassword.Password = string.Empty;
                ProxyCredentialsRetryMessage.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Polls roughly every millisecond, without blocking the calling thread, until the
        /// progress page is current, so the modal opens on top of it. Gives up after five seconds.
        /// </summary>
        private static async System.Threading.Tasks.Task CheckAndWaitForProgressPageAsLastPage()
        {
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "Wait for CheckAndWaitForProgressPageAsLastPage");
            uint maxWaitTimeInMs = 5 * 1000;
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                // Without a progress page or a current page there is nothing to wait for, so the
                // wait ends at once.
                if (null == WixInstallBA.WixInstallBA.SetupView.ProgressPage)
                    return;
                if (null == WixInstallBA.WixInstallBA.SetupView.CurrentPage)
                    return;
                if (WixInstallBA.WixInstallBA.SetupView.CurrentPage.Name == WixInstallBA.WixInstallBA.SetupView.ProgressPage.Name)
                    break;
                // After 5000 ms the loop gives up and the modal opens over whatever page is
                // current.
                if (watch.ElapsedMilliseconds > maxWaitTimeInMs)
                    break;
                await System.Threading.Tasks.Task.Delay(1);
            }
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "Wait Completed for CheckAndWaitForProgressPageAsLastPage");
        }

        /// <summary>
        /// Runs when the bound flag changes. This waits asynchronously for the progress page,
        /// then opens this page as a modal.
        /// </summary>
        private static async void IsProxyAuthenticationNeededChangedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProxySettingsUserControl maintenanceControl = d as ProxySettingsUserControl;
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "Display Page=ProxySettingsPage");
            // The view and the control must both exist; the model is used for logging even when
            // they do not.
            if (null != WixInstallBA.WixInstallBA.SetupView && null != maintenanceControl)
            {
                //proxy control page will be next page
                await CheckAndWaitForProgressPageAsLastPage();
                // The await resumes on the UI thread when the callback was raised there, so the
                // page change happens on that thread.
                WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Modal(null, null, maintenanceControl.ProxySettingsPage, false);
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "Display called Page=ProxySettingsPage");
            }
            else
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Verbose, "Cannot Display Page=ProxySettingsPage");
            }
        }
    }
}
