/*
 * A modal page that lets the user set a new location for the WiX Burn package cache. The existing
 * location is read from the machine-wide Burn policy registry key, in the 64- or 32-bit view to
 * match the bundle. That value is put into WixPackageCacheDirectory and the static fields of
 * PackageCacheSettings, both when the page is built and on each visibility change. Save checks the
 * input and asks for confirmation. It then runs the RedefineWixPackageCacheExe.exe helper from the
 * extracted temp folder, elevated, and waits for it. The helper's exit code, mapped through Error,
 * decides the message shown and whether the new location is stored.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using WixInstallBA;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.IO;


namespace SetupPagesLib
    {
    /// <summary>
    /// Interaction logic for RedefineWixPackageCacheUserControl.xaml
    /// </summary>
    public partial class RedefineWixPackageCacheUserControl : UserControlBase
        {

        /// <summary>
        /// The helper's exit code is cast straight to this enum, so these numbers must match what
        /// the helper returns. Codes with no case below, such as CANT_CREATE_HKCU or values outside
        /// the enum, reach the default branch. That branch changes neither the message nor the
        /// variable before the page closes.
        /// </summary>
        public enum Error
            {
            SUCCESS                 = 0,
            HKLM_FAILED             = 1,
            HKCU_FAILED             = 2,
            HKLM_ALREADY_AVAILABLE  = 3,
            HKCU_ALREADY_AVAILABLE  = 4,
            DELETED_BOTH_REG        = 5,
            CANT_CREATE_HKCU        = 6,
            }


        public ObservableCollection<PackageCacheSettings> PackageCacheWarningLists { get { return _packageCacheWarningLists; } }
           
        #region Declarations

        private ObservableCollection<PackageCacheSettings> _packageCacheWarningLists = new ObservableCollection<PackageCacheSettings>();


        #endregion

        public RedefineWixPackageCacheUserControl()
            {

            InitializeComponent ();

            // show shield icon
            ShieldIcon.Visibility = System.Windows.Visibility.Visible;
            // If no image comes back, the icon is still made visible but its source is left as it
            // was.
            System.Windows.Media.Imaging.BitmapImage imgSrc = Util.GetSystemImage(System.Drawing.SystemIcons.Shield);
            if (null != imgSrc)
                {
                ShieldIcon.Source = imgSrc;
                }

            string packageCacheLocation = string.Empty;

              // To Check if PackageCache Location Already Defined
            if (CheckIfPackageCacheLocationIsAlreadyDefined(ref packageCacheLocation))
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable ("WixPackageCacheDirectory", packageCacheLocation);

            this.DataContext  = new PackageCacheSettings();
            }

        /// <summary>
        /// This runs on every visibility change, both showing and hiding. It clears the text box
        /// and the static state, then refills both from the registry, so the page always opens
        /// showing the current policy value. The already-defined flag is set to true even when no
        /// location is found.
        /// </summary>
        private void IsVisibleChanged_RedefineWixPackageCache (object sender, DependencyPropertyChangedEventArgs e)
            {
            string packageCacheLocation = string.Empty;
            PackageCacheSettings.s_packageCacheLocation = string.Empty;
            PackageCacheSettings.s_packageCacheLocationAlreadyDefined = true;
            PackageCacheSettings.s_Error = string.Empty;
            PackageCacheRedefineTextBox.Text = string.Empty;

            // To Check if PackageCache Location Already Defined
            if (CheckIfPackageCacheLocationIsAlreadyDefined(ref packageCacheLocation))
                {
                PackageCacheRedefineTextBox.Text = packageCacheLocation;
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable ("WixPackageCacheDirectory", packageCacheLocation);
                }
            else
                {
                PackageCacheSettings.s_packageCacheLocation = string.Empty;
                PackageCacheSettings.s_packageCacheLocationAlreadyDefined = true;
                PackageCacheSettings.s_Error = string.Empty;
                PackageCacheRedefineTextBox.Text = string.Empty;
                }
            }

        /// <summary>
        /// Cancel clears the input and errors but leaves WixPackageCacheDirectory untouched.
        /// </summary>
        private void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
            PackageCacheRedefineTextBox.Text = string.Empty;
            ErrorMsg.Text = string.Empty;
            PackageCacheSettings.s_Error = string.Empty;
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(this, null, this.RedefineWixPackageCachePage, false);

        }

  
        /// <summary>
        /// Returns true only when the key opens, the PackageCache value exists and its text is
        /// non-empty. In that case the location is returned through the ref argument and also
        /// stored in PackageCacheSettings. A value that reads as empty text is still copied into
        /// the ref argument, but the method returns false.
        /// </summary>
        private bool CheckIfPackageCacheLocationIsAlreadyDefined (ref string wixPackageLocation)
            {
            // The registry view follows IsWin64Bundle, so the policy is read from the same view
            // the bundle runs in.
            RegistryKeyX registryKey = WixInstallBA.WixInstallBA.SetupModel.IsWin64Bundle ? RegistryKeyX.LocalMachine64 : RegistryKeyX.LocalMachine32;

            // validation to see if we got the value
            if (null == registryKey)
                {
                return false;
                }

            // Open the Burn policy key
            RegistryKeyX keyPackageCache   = registryKey.OpenSubKey(@"Software\Policies\WiX\Burn", REGOPTIONS.KEY_READ);

            // Checks for the opned key
            if(null == keyPackageCache)
                {
                return false;
                }

            // check for the value existence in the key
            object value = keyPackageCache.GetValue("PackageCache");
            if (null == value)
                {
                return false;
                }

            // Reads the package cache location
            wixPackageLocation = keyPackageCache.GetValue("PackageCache").ToString();
            if(!string.IsNullOrEmpty(wixPackageLocation))
                {
                PackageCacheSettings.s_packageCacheLocationAlreadyDefined = true;
                PackageCacheSettings.s_packageCacheLocation = wixPackageLocation;
                return true;
                }

            return false;
            }


        private void ButtonClick_PageChangeSave(object sender, RoutedEventArgs e)
            {
            String packageCacheUrl = PackageCacheRedefineTextBox.Text;
            // Empty input shows an error and the page stays open.
            if (string.IsNullOrEmpty(packageCacheUrl))
                {
                ErrorMsg.Text = SetupPagesLib.Properties.Resources.ErrorText_EmptyPackageCacheLocation;
                return;
                }

            string applicationPath = System.IO.Path.Combine(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("WixExtractedTempFolder"), "RedefineWixPackageCacheExe.exe");
            // If the helper is missing from the extracted temp folder, Save returns without a
            // message and without leaving the page.
            if (!File.Exists(applicationPath))
                return;

            // Removes a single trailing backslash, so D:\Cache\ becomes D:\Cache. Without this,
            // the argument would end in \", which standard Windows argument parsing reads as an
            // escaped quote rather than the closing one.
            if(packageCacheUrl.EndsWith("\\"))
                {
                packageCacheUrl = packageCacheUrl.Substring(0,packageCacheUrl.Length - 1);
                }

            System.Windows.MessageBoxResult confirmation = MessageBox.Show(SetupPagesLib.Properties.Resources.Alert_Confirmation_SavePackageCache,
                SetupPagesLib.Properties.Resources.Alert_Confirmation_Title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation);

            // Any answer other than Yes cancels, and nothing is run.
            if (confirmation != System.Windows.MessageBoxResult.Yes)
                {
                return;
                }

            ProcessStartInfo appInfo           = new ProcessStartInfo(applicationPath);
            appInfo.UseShellExecute            = true;
            // The runas verb asks for elevation, and it only works because UseShellExecute is
            // true.
            appInfo.Verb                       = "runas";
            appInfo.CreateNoWindow             = true;
            // Quotes inside the path are removed and the path is wrapped in quotes, so a path with
            // spaces reaches the helper as one argument.
            appInfo.Arguments                  = "\"" + packageCacheUrl.Replace("\"", string.Empty) + "\"";

            try
                {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, "PackageCacheDirectory:: Running the application");
                using (Process processApp = Process.Start(appInfo))
                    {
                    // The UI thread blocks here until the helper exits.
                    processApp.WaitForExit();
                    int exitValue = processApp.ExitCode;
                    switch ((Error)exitValue)
                        {
                        // Success clears the error and stores the new location for the bundle.
                        case Error.SUCCESS:
                            PackageCacheSettings.s_Error = string.Empty;
                            WixInstallBA.WixInstallBA.SetupModel.SetStringVariable ("WixPackageCacheDirectory", packageCacheUrl);
                            break;
                        case Error.HKLM_FAILED:
                        case Error.HKCU_FAILED:
                            ErrorMsg.Text =  SetupPagesLib.Properties.Resources.ErrorText_FaileToRegister;
                            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, SetupPagesLib.Properties.Resources.ErrorText_FaileToRegister);
                            break;
                        // The registry was left without either entry, so only an error is shown
                        // and logged, and the variable is unchanged.
                        case Error.DELETED_BOTH_REG:
                            ErrorMsg.Text = SetupPagesLib.Properties.Resources.ErrorText_FaileToRegister;
                            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, "Failed to create registry so deleting the both registeries");
                            break;
                        // An existing machine-wide entry still shows the already-available text,
                        // yet the typed location is stored in the variable.
                        case Error.HKLM_ALREADY_AVAILABLE:
                            ErrorMsg.Text = SetupPagesLib.Properties.Resources.ErrorText_AlreadyAvailable;
                            WixInstallBA.WixInstallBA.SetupModel.SetStringVariable ("WixPackageCacheDirectory", packageCacheUrl);
                            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, "both registeries are already there so not creating new.");
                            break;
                        // An existing per-user entry is treated like success: the message is
                        // cleared and the location is stored.
                        case Error.HKCU_ALREADY_AVAILABLE:
                            ErrorMsg.Text = string.Empty;
                            WixInstallBA.WixInstallBA.SetupModel.SetStringVariable ("WixPackageCacheDirectory", packageCacheUrl);
                            WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, "HKCU is already there so not creating it");
                            break;
                        default:
                            break;
                        }
                    }
                }
            catch (Exception ex)
                {
                // If the exception message contains "elevation" in any case, the admin-elevation
                // text is shown. Any other exception gets the invalid-location text.
                if (ex.Message.ToLower().Contains("elevation"))
                    ErrorMsg.Text = SetupPagesLib.Properties.Resources.ErrorText_Admin_Elevation_PackageCache;
                else
                    ErrorMsg.Text = SetupPagesLib.Properties.Resources.ErrorText_InvalidPackageCache;
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, string.Format("Exception: PackageCacheDirectory {0}", ex.Message));
                // After an exception the page stays open, so the user can correct the input and
                // try again.
                return;
                }

            // Reached after the helper has run, whatever its exit code was, so error text set
            // above may remain when the page closes.
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(this, null, this.RedefineWixPackageCachePage, false);
            return;
            }
        }
    }
