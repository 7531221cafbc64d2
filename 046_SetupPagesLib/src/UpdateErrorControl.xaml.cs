/*
 * Shows that the core product can't be uninstalled, filling the resource text's placeholder with
 * the bundle variable BundleCoreProductName, read through the setup model when the control is
 * built.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for UpdateErrorControl.xaml
    /// </summary>
    public partial class UpdateErrorControl : UserControlBase
    {
        public UpdateErrorControl()
        {
            InitializeComponent();
            this.UpdateErrorTextBlock.Text =
                string.Format(SetupPagesLib.Properties.Resources.UpdateErrorControl_CantUninstall,
                              WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("BundleCoreProductName"));
        }
    }
}
