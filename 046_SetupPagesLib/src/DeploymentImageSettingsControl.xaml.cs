/*
 * Code-behind for the deployment image settings page. It binds the page to a new
 * LayoutSettingsPageDataContext and turns the checked radio button into a layout display mode.
 */
namespace SetupPagesLib
{
    using System.Windows;
    using System.Windows.Controls;

    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

    using WixInstallBA;

    /// <summary>
    /// Interaction logic for DeploymentImageSettingsControl.xaml
    /// </summary>
    public partial class DeploymentImageSettingsUserControl
    {
        public DeploymentImageSettingsUserControl()
        {
            InitializeComponent();

            // Each control gets its own context, which subscribes to bundle property changes.
            this.DataContext = new LayoutSettingsPageDataContext();
        }

        private void radioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // Only the newly checked button acts. A name matching none of the three leaves
            // LayoutUIMode unchanged.
            if ((bool)rb.IsChecked)
            {
                if (rb.Name.Equals("RadioButtonFullUI"))
                    WixInstallBA.SetupModel.LayoutUIMode = Display.Full;
                else if (rb.Name.Equals("RadioButtonPassiveUI"))
                    WixInstallBA.SetupModel.LayoutUIMode = Display.Passive;
                else if (rb.Name.Equals("RadioButtonNoUI"))
                    WixInstallBA.SetupModel.LayoutUIMode = Display.None;

            }
        }
    }
}
