/*
 * Shows the error page when the bound view model's install state becomes Error. When the data
 * context is set, a binding from the context's InstallState to a dependency property is made, so
 * each change of that state runs a static callback. With the shared setup view and model present,
 * the callback turns off cancel, points the error-report link at the log file and opens the page
 * as a modal. It then shows or collapses the requirement-link block by the model's result code.
 * Click handlers open the two links, or select the zipped log archive in Explorer.
 */
namespace SetupPagesLib
{
    using System;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Diagnostics;
    using WixInstallBA;

    /// <summary>
    /// Interaction logic for ErrorUserControl.xaml
    /// </summary>
    public partial class ErrorUserControl : UserControlBase
    {

        /// <summary>
        /// Registered under the name "InstallState" with Initializing as the default. WPF runs the
        /// changed callback only when the effective value differs from the stored one, so a
        /// repeated state does nothing.
        /// </summary>
        public static readonly System.Windows.DependencyProperty ErrorUserControlProperty = System.Windows.DependencyProperty.Register("InstallState", typeof(InstallState),
                                typeof(ErrorUserControl), new PropertyMetadata(InstallState.Initializing,new PropertyChangedCallback(IsErrorOccuredCallBack)));

        public ErrorUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the binding on each data-context change, with the new context as its source, so
        /// the page follows whichever view model it is given. SetBinding replaces the earlier
        /// binding on the same property.
        /// </summary>
        private void ErrorPage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            System.Windows.Data.Binding binding = new System.Windows.Data.Binding();
            System.Windows.PropertyPath propertyPath = new PropertyPath("InstallState");
            binding.Path = propertyPath;
            binding.Source = this.DataContext;
            SetBinding(ErrorUserControlProperty, binding);

        }

        /// <summary>
        /// The callback is static, so all lookups go through the control passed in d. A missing
        /// control, a missing shared view or a context that is not a SetupViewModel makes it do
        /// nothing.
        /// </summary>
        private static void IsErrorOccuredCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ErrorUserControl pc = d as ErrorUserControl;

            if (pc != null)
            {
                if (WixInstallBA.SetupView != null)
                {
                    SetupViewModel setupViewModel = pc.DataContext as SetupViewModel;

                    if (setupViewModel != null)
                    {
                        // Only the Error state raises the page. For every other state the code
                        // below still logs the result and sets the requirement block.
                        if (setupViewModel.InstallState == InstallState.Error)
                        {
                            setupViewModel.IsCancelEnabled = false;
                            pc.HyperLinkErrorReport.NavigateUri = new Uri(WixInstallBA.SetupModel.LogFilePath);
                            WixInstallBA.SetupView.ButtonClick_PageChange_Modal(null, null, pc.ErrorPage, false);
                        }
                        WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("ErrorPage Code: {0}", WixInstallBA.SetupModel.Result));
                        // A result of -2 shows the block and links it to the model's requirement
                        // URL; any other result collapses it. Text alignment ends up left in both
                        // branches.
                        if (WixInstallBA.SetupModel.Result == -2)
                        {
                            pc.KbReqUrl.NavigateUri = new Uri(WixInstallBA.SetupModel.KBRequirementUrl);
                            pc.KbTblock.Visibility = Visibility.Visible;
                            pc.ErrorMessageTextBlock.TextAlignment = TextAlignment.Left;
                            pc.UpdateLayout();
                        }
                        else
                        {
                            pc.KbTblock.Visibility = Visibility.Collapsed;
                            pc.ErrorMessageTextBlock.TextAlignment = TextAlignment.Left;
                            pc.UpdateLayout();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hands the link's URI string to Process.Start, which opens it with the shell's default
        /// handler. An empty string is skipped.
        /// </summary>
        private void HyperLinkErrorReport_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.HyperLinkErrorReport.NavigateUri.ToString()))
            {
                Process.Start(this.HyperLinkErrorReport.NavigateUri.ToString());
            }
        }

        /// <summary>
        /// Same pattern as the error-report link, for the requirement URL.
        /// </summary>
        private void KbReqUrl_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.KbReqUrl.NavigateUri.ToString()))
            {
                Process.Start(this.KbReqUrl.NavigateUri.ToString());
            }
        }
        /// <summary>
        /// Opens Explorer with the log archive selected. The /Select switch is used with the path
        /// in quotes, so spaces in the path survive. Nothing happens when there is no view model or
        /// the file does not exist.
        /// </summary>
        private void HyperLinkZipAllLogFiles_Click(object sender, RoutedEventArgs e)
        {
            SetupViewModel setupViewModel = this.DataContext as SetupViewModel;

            if (null != setupViewModel)
            {
                if (System.IO.File.Exists(setupViewModel.ZipPathAllLogFiles))
                {
                    // Prepare the process to run
                    string argument = string.Format("/Select, \"{0}\"", setupViewModel.ZipPathAllLogFiles);

                    // Start the child process.
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("Explorer.exe", argument);

                    System.Diagnostics.Process.Start(startInfo);
                }
            }
        }
    }
}
