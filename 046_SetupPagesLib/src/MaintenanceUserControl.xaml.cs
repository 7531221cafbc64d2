/*
 * Shows which maintenance action the installer plans, through a chain of three dependency
 * properties. When the data context changes, InstallState is bound to the new context's
 * InstallState; each change pulls the setup model's planned action into PlannedAction, which is
 * turned into a display label in MaintenanceModeAction, whose callback finally writes the label
 * into the text box. Because WPF calls a property's changed callback only when its value differs,
 * each step of the chain stops if its value is unchanged.
 */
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
        /// The registered names InstallState, PlannedAction and MaintenanceModeAction, not the
        /// field names, are what bindings refer to; the defaults Unknown, Unknown and empty mean a
        /// callback fires only once a different value arrives.
        /// </summary>
        public static readonly DependencyProperty MaitenanceUserControlProperty = DependencyProperty.Register("InstallState", typeof(InstallState), typeof(MaintenanceUserControl), new PropertyMetadata(InstallState.Unknown, IsMaitenanceModeOccuredCallBack));
        public static readonly DependencyProperty MaitenanceUserControlPlannedActionProperty = DependencyProperty.Register("PlannedAction", typeof(LaunchAction), typeof(MaintenanceUserControl), new PropertyMetadata(LaunchAction.Unknown, IsPlannedActionChangeOccuredCallBack));
        public static readonly DependencyProperty MaitenanceUserControlActionModifiedProperty = DependencyProperty.Register("MaintenanceModeAction", typeof(String), typeof(MaintenanceUserControl), new PropertyMetadata(String.Empty, IsActionModifiedChangeOccuredCallBack));

        public MaintenanceUserControl()
        {
            InitializeComponent();
        }

        private void MaintenancePage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A new binding replaces the previous one on each data context change, so the page
            // follows the current context object.
            var prop = new System.Windows.PropertyPath("InstallState");
            var binding = new System.Windows.Data.Binding()
            {
                Path = prop,
                Source = DataContext,
            };
            SetBinding(MaitenanceUserControlProperty, binding);
        }

        /// <summary>
        /// Each reported install state takes the model's planned action into PlannedAction, whose
        /// own callback runs only when the action really changes.
        /// </summary>
        private static void IsMaitenanceModeOccuredCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaintenanceUserControl pc = d as MaintenanceUserControl;
            // The planned action is read from the shared setup model, not from the data context;
            // without a model the chain stops here.
            if (pc != null && WixInstallBA.WixInstallBA.SetupModel != null)
                pc.SetValue(MaitenanceUserControlPlannedActionProperty, WixInstallBA.WixInstallBA.SetupModel.PlannedAction);
        }

        /// <summary>
        /// Names the planned maintenance action with the same labels as the feature page's action
        /// button; other actions show their enum name.
        /// </summary>
        private static void IsPlannedActionChangeOccuredCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaintenanceUserControl pc = d as MaintenanceUserControl;
            if (pc == null)
                return;
            switch ((LaunchAction)e.NewValue)
            {
                case LaunchAction.Modify:
                    pc.SetValue(MaitenanceUserControlActionModifiedProperty, Properties.Resources.ActionButtonName_Modify);
                    break;
                case LaunchAction.Repair:
                    pc.SetValue(MaitenanceUserControlActionModifiedProperty, Properties.Resources.ActionButtonName_Repair);
                    break;
                case LaunchAction.Uninstall:
                    pc.SetValue(MaitenanceUserControlActionModifiedProperty, Properties.Resources.ActionButtonName_Uninstall);
                    break;
                default:
                    // For example, LaunchAction.Install has no label here, so the box shows
                    // Install.
                    pc.SetValue(MaitenanceUserControlActionModifiedProperty, e.NewValue.ToString());
                    break;
            }
        }

        private static void IsActionModifiedChangeOccuredCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaintenanceUserControl pc = d as MaintenanceUserControl;
            // The as cast gives null for a non-string value, which leaves the text box empty.
            if (pc != null)
                pc.MaintenanceDisplayBox.Text = e.NewValue as string;
        }
    }
}
