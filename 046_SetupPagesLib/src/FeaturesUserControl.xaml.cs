/*
 * Drives the feature-selection page. The bound planned action sets the action button's label, its
 * tooltip and whether cancel shows, and the tree view's selection feeds a description pane. When
 * the data context changes, the view model's PlannedAction is bound to a dependency property whose
 * static callback relabels the button; the callback reads the action from the shared setup model,
 * not from its arguments. Selection changes, clicks and mouse downs all rebuild the description
 * text from the selected FeatureViewModel. The space key toggles a feature's check state, and the
 * buttons open an added-package modal or forward cancel to the shared view.
 */
namespace SetupPagesLib
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using System.Drawing;
    using WixInstallBA;

    /// <summary>
    /// Interaction logic for FeatureConfigUserControl.xaml
    /// </summary>
    public partial class FeatureUserControl : UserControlBase
    {
        /// <summary>
        /// Registered as "PlannedAction" with the launch-action type and Unknown as the default.
        /// The callback therefore first runs when the bound action moves off Unknown, and again on
        /// each later change.
        /// </summary>
        public static readonly System.Windows.DependencyProperty FeatureUserControlProperty = System.Windows.DependencyProperty.Register("PlannedAction",
                                typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction), typeof(FeatureUserControl),
                                new PropertyMetadata(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Unknown, new PropertyChangedCallback(IsLaunchActionChanged)));


        /// <summary>
        /// The shield image stays collapsed unless Util.GetSystemImage returns an image, so a
        /// failed conversion leaves no blank space in the layout.
        /// </summary>
        public FeatureUserControl()
        {
            this.InitializeComponent();
            this.ShieldIcon.Visibility = Visibility.Collapsed;
            BitmapImage bitImg = Util.GetSystemImage(SystemIcons.Shield);
            if (bitImg != null)
            {
                this.ShieldIcon.Source = bitImg;
                this.ShieldIcon.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Same binding pattern as the other pages: each new data context becomes the source of the
        /// PlannedAction binding.
        /// </summary>
        private void FeaturePage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding();
            System.Windows.PropertyPath propertyPathPA = new PropertyPath("PlannedAction");
            binding.Path = propertyPathPA;
            binding.Source = this.DataContext;
            SetBinding(FeatureUserControlProperty, binding);
        }

        private static void IsLaunchActionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FeatureUserControl pc = d as FeatureUserControl;
            if (null != pc)
            {
                // Both strings start as the enum name, and that is what remains for any action
                // with no case below.
                string ActionName = WixInstallBA.SetupModel.PlannedAction.ToString();
                string ActionToolTip = WixInstallBA.SetupModel.PlannedAction.ToString();
                // Install, Modify, Repair and Uninstall take localized resource strings and hide
                // the cancel button, collapsing its grid. Layout only takes its strings and leaves
                // the cancel button as it was. Any other action shows its enum name for both label
                // and tooltip.
                switch (WixInstallBA.SetupModel.PlannedAction)
                {
                    case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install:
                        ActionName = SetupPagesLib.Properties.Resources.ActionButtonName_Install;
                        ActionToolTip = SetupPagesLib.Properties.Resources.ActionButtonToolTip_Install;
                        pc.FeaturePageCancelButton_Grid.Visibility = Visibility.Collapsed;
                        pc.FeaturePageCancelButton.Visibility = Visibility.Hidden;
                        break;
                    case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Layout:
                        ActionName = SetupPagesLib.Properties.Resources.ActionButtonName_Layout;
                        ActionToolTip = SetupPagesLib.Properties.Resources.ActionButtonToolTip_Layout;
                        break;
                    case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Modify:
                        ActionName = SetupPagesLib.Properties.Resources.ActionButtonName_Modify;
                        ActionToolTip = SetupPagesLib.Properties.Resources.ActionButtonToolTip_Modify;
                        pc.FeaturePageCancelButton_Grid.Visibility = Visibility.Collapsed;
                        pc.FeaturePageCancelButton.Visibility = Visibility.Hidden;
                        break;
                    case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair:
                        ActionName = SetupPagesLib.Properties.Resources.ActionButtonName_Repair;
                        ActionToolTip = SetupPagesLib.Properties.Resources.ActionButtonToolTip_Repair;
                        pc.FeaturePageCancelButton_Grid.Visibility = Visibility.Collapsed;
                        pc.FeaturePageCancelButton.Visibility = Visibility.Hidden;
                        break;
                    case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall:
                        ActionName = SetupPagesLib.Properties.Resources.ActionButtonName_Uninstall;
                        ActionToolTip = SetupPagesLib.Properties.Resources.ActionButtonToolTip_Uninstall;
                        pc.FeaturePageCancelButton_Grid.Visibility = Visibility.Collapsed;
                        pc.FeaturePageCancelButton.Visibility = Visibility.Hidden;
                        break;
                    default:
                        ActionName = WixInstallBA.SetupModel.PlannedAction.ToString();
                        ActionToolTip = WixInstallBA.SetupModel.PlannedAction.ToString();
                        break;
                }
                pc.FeaturePageActionButtonText.Text = ActionName;
                pc.FeaturePageActionButtonName.ToolTip = ActionToolTip;
            }
        }

        /// <summary>
        /// Builds the pane from lines joined with newlines, each added only when it has content.
        /// These are the description (the literal "0" is skipped), the installed size and the
        /// download size when above zero (both formatted by WixInstallBA.SizeSuffix), and the state
        /// comment. For example, a feature with a description, Size 2048, DownloadSize 0 and no
        /// comments gives two lines: the description and the size line. With nothing selected, the
        /// pane keeps its previous text.
        /// </summary>
        private void UpdateDescriptionPane()
        {
            var tree = this.FeatureTreeView;
            var item = (FeatureViewModel)tree.SelectedItem;

            if (item != null)
            {
                List<string> stateComments = new List<string>();

                if (item.Description != "0" && !string.IsNullOrEmpty(item.Description))
                {
                    stateComments.Add(item.Description);
                }

                long totalsize = item.Size;
                if (totalsize > 0)
                {
                    stateComments.Add(string.Format(SetupPagesLib.Properties.Resources.FeatureDescription_Size, WixInstallBA.SizeSuffix(item.Size)));
                }

                if (item.DownloadSize > 0)
                {
                    stateComments.Add(string.Format(SetupPagesLib.Properties.Resources.FeatureDescription_DownloadSize, WixInstallBA.SizeSuffix(item.DownloadSize)));
                }

                // The comment text is wrapped in the localized state format rather than shown raw.
                if (!string.IsNullOrEmpty(item.Comments))
                {
                    stateComments.Add(string.Format(SetupPagesLib.Properties.Resources.FeatureDescription_State, item.Comments));
                }

                this.FeatureDiscriptionTextBlock.Text = string.Join("\n", stateComments.ToArray());
            }
        }

        private void FeatureItem_Click(object sender, RoutedEventArgs e)
        {
            UpdateDescriptionPane();
        }

        /// <summary>
        /// UpdateDescriptionPane immediately
        /// </summary>
        private void FeatureItem_MouseDown(object sender, MouseButtonEventArgs e)
        {
            UpdateDescriptionPane();
        }

        /// <summary>
        /// Hides the back button and its grid whenever the page becomes visible in a UI sequence
        /// that has no back page. Nothing in this handler makes them visible again.
        /// </summary>
        private void FeatureConfigPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!WixInstallBA.SetupView.IsUISequenceContainsBackPage && (bool)e.NewValue)
            {
                FeaturePageBackButton_Grid.Visibility = Visibility.Collapsed;
                FeaturePageBackButton.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Opens the page named by the view model's AddedPackagePageName as a modal through the
        /// shared view. No view model, an empty name, or a name the view cannot resolve leaves the
        /// page as it is.
        /// </summary>
        private void ButtonClick_PageChange_Modal(object sender, RoutedEventArgs e)
        {
            SetupViewModel setupViewModel = this.DataContext as SetupViewModel;
            if (null == setupViewModel || string.IsNullOrEmpty(setupViewModel.AddedPackagePageName))
            {
                return;
            }

            Grid addedPackageModal = WixInstallBA.SetupView.GetPageByName(setupViewModel.AddedPackagePageName);
            if (null != addedPackageModal)
            {
                WixInstallBA.SetupView.ButtonClick_PageChange_Modal(sender, e, addedPackageModal, true);
            }
        }

        /// <summary>
        /// Keyboard handling for the tree, which returns at once when the tree has no items.
        /// </summary>
        private void FeatureTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            TreeView trv = (TreeView)sender;
            if (!trv.HasItems) return;

            FeatureViewModel currentItem = trv.SelectedItem as FeatureViewModel;

            // With nothing selected, the first visible FeatureViewModel among the top-level items
            // is selected. This gives a key press on an unselected tree a real item to act on;
            // non-feature items and hidden features are passed over.
            if (null == currentItem)
            {
                // Select first.
                foreach (object obj in trv.Items)
                {
                    FeatureViewModel curItem = obj as FeatureViewModel;
                    if (null == curItem)
                    {
                        continue;
                    }

                    if (curItem.IsVisible)
                    {
                        curItem.IsSelected = true;
                        currentItem = curItem;
                        break;
                    }
                }
            }

            // Space toggles only features whose selection is enabled. Checked or Indeterminate go
            // to Unchecked, and any other state goes to Checked, so a partly checked node is
            // cleared rather than filled.
            if (e.Key == Key.Space && null != currentItem)
            {
                if (currentItem.IsSelectionEnabled)
                {
                    if (FeatureTreeNodeState.Checked == currentItem.IsCheckedInFeatureTree
                    || FeatureTreeNodeState.Indeterminate == currentItem.IsCheckedInFeatureTree)
                    {
                        currentItem.IsCheckedInFeatureTree = FeatureTreeNodeState.Unchecked;
                    }
                    else
                    {
                        currentItem.IsCheckedInFeatureTree = FeatureTreeNodeState.Checked;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the pane in step with keyboard selection as well as mouse selection.
        /// </summary>
        private void FeatureTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            this.UpdateDescriptionPane();
        }

        /// <summary>
        /// During a layout action, a click on the page clears the tree's selected item; other
        /// actions leave the selection alone.
        /// </summary>
        private void FeatureConfigPage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (WixInstallBA.SetupViewModel.IsLayoutAction)
            {
                TreeView tree = this.FeatureTreeView;
                FeatureViewModel item = (FeatureViewModel)tree.SelectedItem;
                if (item != null)
                {
                    item.IsSelected = false;
                }
            }

        }
        /// <summary>
        /// Forwards to the shared view, so this page's cancel does the same as the view's own
        /// cancel.
        /// </summary>
        private void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
            WixInstallBA.SetupView.ButtonClick_PageChange_Cancel(sender, e);
        }
    }
}
