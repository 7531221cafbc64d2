using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WixInstallBA;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for MaintenanceUserControl.xaml
    /// </summary>
    public partial class MaintenanceUserControl : UserControlBase
    {
        /// <summary>
        /// Registered under the name "InstallState"; its change callback reacts to the install
        /// state reported by the data context.
        /// </summary>
        public static readonly DependencyProperty MaitenanceUserControlProperty = DependencyProperty.Register("InstallState", typeof(InstallState), typeof(MaintenanceUserControl), new PropertyMetadata(InstallState.Unknown, IsMaitenanceModeOccuredCallBack));
        /// <summary>
        /// Defaults to LaunchAction.Unknown, so the callback fires only once a real action is set.
        /// </summary>
        public static readonly DependencyProperty MaitenanceUserControlPlannedActionProperty = DependencyProperty.Register("PlannedAction", typeof(LaunchAction), typeof(MaintenanceUserControl), new PropertyMetadata(LaunchAction.Unknown, IsPlannedActionChangeOccuredCallBack));
        public static readonly DependencyProperty MaitenanceUserControlActionModifiedProperty = DependencyProperty.Register("MaintenanceModeAction", typeof(String), typeof(MaintenanceUserControl), new PropertyMetadata(String.Empty, IsActionModifiedChangeOccuredCallBack));

        public MaintenanceUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The binding is rebuilt every time the data context changes, because its Source is the
        /// context object itself and not the inherited DataContext path.
        /// </summary>
        private void MaintenancePage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var prop = new System.Windows.PropertyPath("InstallState");
            var binding = new System.Windows.Data.Binding()
            {
                Path = prop,
                Source = DataContext,
            };
            // Setting the binding replaces any earlier one on this property, so repeated context
            // changes do not stack.
            SetBinding(MaitenanceUserControlProperty, binding);
        }
    }
}
