/*
 * Binding source for the deployment image (layout) settings page. LayoutDirectory reads the
 * expanded WixBundleLayoutDirectory variable and validates new values before storing them in
 * SetupModel, setting error text on failure. Bundle changes to that variable are routed through
 * the same setter. The LayoutUIMode command writes its parameter to the BeLayoutDisplay engine
 * variable.
 */
namespace SetupPagesLib
{
    using WixInstallBA;

    public class LayoutSettingsPageDataContext : SetupNotifyPropertyChanged
    {
        private string _invalidDeploymentPathErrorText;

        private RelayCommand _layoutUIMode;

        public LayoutSettingsPageDataContext()
        {
            WixInstallBA.SetupModel.BundlePropertyChanged += new BundlePropertyChanged(BundlePropertyChanged);
        }

        /// <summary>
        /// Only WixBundleLayoutDirectory is handled. Its value is expanded and then validated like
        /// user input.
        /// </summary>
        private void BundlePropertyChanged(object sender, string propertyName, string propertyValue)
        {

            switch (propertyName)
            {
                case "WixBundleLayoutDirectory":
                    LayoutDirectory = WixInstallBA.SetupModel.ExpandStringVariables(propertyValue);
                    break;
            }

        }

        public string InvalidDeploymentPathErrorText
        {
            get
            {
                return _invalidDeploymentPathErrorText;
            }
            set
            {
                _invalidDeploymentPathErrorText = value;
                OnPropertyChanged("InvalidDeploymentPathErrorText");
            }
        }

        /// <summary>
        /// This is used to custiomize the DeploymentImageSettingsPage data context
        /// </summary>
        public string LayoutDirectory
        {
            get
            {
                // Read from the bundle variable each time, so the value always reflects
                // SetupModel.
                return WixInstallBA.SetupModel.ExpandStringVariables("[WixBundleLayoutDirectory]");
            }
            set
            {                
                // An invalid path only sets the error text; the model keeps its old directory and
                // no change is raised.
                if (!WixInstallBA.CheckIfPathIsValid(value))
                {
                    InvalidDeploymentPathErrorText = SetupPagesLib.Properties.Resources.ErrorText_InvalidPath;
                }
                else
                {
                    InvalidDeploymentPathErrorText = string.Empty;
                    WixInstallBA.SetupModel.LayoutDirectory = value;
                    OnPropertyChanged("LayoutDirectory");
                }
            }
        }

        public string Product_Title
        {
            get
            {
                return WixInstallBA.SetupViewModel.Product_Title;
            }
        }

        public RelayCommand LayoutUIMode
        {
            get
            {
                if (_layoutUIMode == null)
                {
                    // Created on first access and then reused. Its parameter's string form becomes
                    // BeLayoutDisplay.
                    _layoutUIMode = new RelayCommand((param) =>
                    {
                        WixInstallBA.SetupModel.Engine.StringVariables["BeLayoutDisplay"] = param.ToString();
                    }
                        );
                }
                return _layoutUIMode;
            }
        }
    }
}
