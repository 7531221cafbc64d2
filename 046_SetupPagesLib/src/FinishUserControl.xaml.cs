/*
 * Shows the finish page when the bound install state becomes Installed and, on close, can launch a
 * post-install application. The constructor picks the launch text from a bundle variable or a
 * resource string. The data-context binding feeds InstallState into a static callback, which
 * disables cancel, collapses feature rows by their state, flags a feature failure and opens the
 * page as a modal. Both close handlers end in the base close; the restart variant first sets a
 * bundle string variable to "1".
 */
namespace SetupPagesLib
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.IO;
    using System.Diagnostics;
    using WixInstallBA;

    /// <summary>
    /// Interaction logic for FinishUserControl.xaml
    /// </summary>

    public partial class FinishUserControl : UserControlBase
    {

        /// <summary>
        /// Registered under "InstallState" with Initializing as the default, like the error page,
        /// but its callback acts only on Installed.
        /// </summary>
        public static readonly System.Windows.DependencyProperty FinishUserControlProperty = System.Windows.DependencyProperty.Register("InstallState", typeof(InstallState),
                                typeof(FinishUserControl), new PropertyMetadata(InstallState.Initializing, new PropertyChangedCallback(IsFinishOccuredCallBack)));

        public FinishUserControl()
        {
            InitializeComponent();

            // While the shared model is not yet set, the text block keeps the value it has from
            // XAML.
            if (null == WixInstallBA.SetupModel)
            {
                return;
            }

            // A non-empty BePostInstallLaunchText bundle variable overrides the default title
            // resource.
            if (!string.IsNullOrEmpty(WixInstallBA.SetupModel.SafeStringVariable("BePostInstallLaunchText")))
            {
                this.PostInstallLaunchTextBlock.Text = WixInstallBA.SetupModel.SafeStringVariable("BePostInstallLaunchText");
            }
            else
            {
                this.PostInstallLaunchTextBlock.Text = SetupPagesLib.Properties.Resources.LaunchActivationWizard_Title;
            }
        }

        private void FinishPage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            System.Windows.Data.Binding binding = new System.Windows.Data.Binding();
            System.Windows.PropertyPath propertyPath = new PropertyPath("InstallState");
            binding.Path = propertyPath;
            binding.Source = this.DataContext;
            SetBinding(FinishUserControlProperty, binding);

        }
        /// <summary>
        /// Sets BeRestartAllowedAtCompletion to "1" in the engine's string variables, then calls
        /// the base close directly. Because a base call is not virtual, the application launch in
        /// the override below is skipped on this path.
        /// </summary>
        public void ButtonClick_CloseApplicationRestart(object sender, RoutedEventArgs e)
        {
            WixInstallBA.SetupModel.Engine.StringVariables["BeRestartAllowedAtCompletion"] = "1";
            base.ButtonClick_CloseApplication(sender, e);
        }
  
        /// <summary>
        /// Launches the application only when the checkbox is ticked and a path is set; a path with
        /// no file behind it is logged instead of started. Arguments come from the
        /// BeApplicationToLaunchAfterInstallationArgs variable. The base close runs afterwards in
        /// every case.
        /// </summary>
        protected override void ButtonClick_CloseApplication(object sender, RoutedEventArgs e)
        {

            string applicationToLaunchAfterInstallation = WixInstallBA.SetupViewModel.ApplicationToLaunchAfterInstallation;
            string BePostInstallLaunchAppArgs = WixInstallBA.SetupModel.SafeStringVariable("BeApplicationToLaunchAfterInstallationArgs");
            
            if (PostInstallApplicationLaunchCheckBox.IsChecked.GetValueOrDefault()
                && !string.IsNullOrEmpty(applicationToLaunchAfterInstallation))
            {
                if (File.Exists(applicationToLaunchAfterInstallation))
                {
                    WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("Launching application {0} {1}", applicationToLaunchAfterInstallation,BePostInstallLaunchAppArgs));
                    Process.Start(applicationToLaunchAfterInstallation, BePostInstallLaunchAppArgs);
                }
                else
                {
                    WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("Cannot find application {0}", applicationToLaunchAfterInstallation));
                }
            }

            base.ButtonClick_CloseApplication(sender, e);
        }

        /// <summary>
        /// Selects the log archive in Explorer in the same way as the error page, and only when the
        /// file exists.
        /// </summary>
        private void HyperLinkZipAllLogFiles_Click(object sender, RoutedEventArgs e)
        {
            SetupViewModel setupViewModel = this.DataContext as SetupViewModel;

            if (null != setupViewModel)
            {
                if (File.Exists(setupViewModel.ZipPathAllLogFiles))
                {
                    // Prepare the process to run
                    string argument = string.Format("/Select, \"{0}\"", setupViewModel.ZipPathAllLogFiles);

                    // Start the child process.
                    ProcessStartInfo startInfo = new ProcessStartInfo("Explorer.exe", argument);

                    Process.Start(startInfo);
                }
            }
        }
         

               
        private static void IsFinishOccuredCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FinishUserControl pc = d as FinishUserControl;

            if (pc != null)
            {
                if (WixInstallBA.SetupView != null)
                {
                    SetupViewModel setupViewModel = pc.DataContext as SetupViewModel;

                    if (setupViewModel != null)
                    {
                        // Only the Installed state raises the finish page; other states leave it
                        // untouched.
                        if (setupViewModel.InstallState == InstallState.Installed)
                        {
                           setupViewModel.IsCancelEnabled = false;

                            // For each feature in the flattened list, any state other than Error,
                            // Local or Source collapses its row through the string "Collapsed". A
                            // feature in one of those three states keeps its row and sets
                            // InstallFailedForAFeature instead.
                            foreach (var featureItem in setupViewModel.FlatenedFeatureList)
                            {
                                if (!featureItem.InstallState.Equals(InstallState.Error) && !featureItem.InstallState.Equals(InstallState.Local) && !featureItem.InstallState.Equals(InstallState.Source))
                                {
                                    featureItem.VisibilityOnInstallStatus = "Collapsed";
                                }
                                else
                                {
                                    setupViewModel.InstallFailedForAFeature = true;
                                }
                            }

                            WixInstallBA.SetupView.ButtonClick_PageChange_Modal(null, null, pc.FinishPage,true);
                            // Cancel is turned off again on the shared view model after the page
                            // change.
                            WixInstallBA.SetupViewModel.IsCancelEnabled = false;
                        }
                    }
                }
            }
        }
     }
       
}
