/*
 * Lets the user enter, change or remove an extra package for the feature currently selected in the
 * shared SetupViewModel, with a path and command-line parameters bound to an AddedPackageViewModel
 * that is rebuilt from that feature. Two suggestion lists sit under the path and parameter text
 * boxes, and a suggestion is accepted by hovering over it, by Return in the list, or by Return in
 * the text box. Browse checks the typed path through VerifyPackageName and enables OK only when
 * the check passes. OK and Remove first write the path into the static
 * VerifyPackageName.AddedPackPath, then save or remove the package details, clear the view model
 * and return to the page named by the "AddedPackagePageName" bootstrapper variable.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using WixInstallBA;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for AddedPackageControl.xaml
    /// </summary>
    public partial class AddedPackageControl : UserControlBase, IComponentConnector, IStyleConnector
    {
        #region Private Fields
        /// <summary>
        /// Replaced with a new instance each time SetSelectedAddedPackage runs, and every handler
        /// below works on whichever instance is current.
        /// </summary>
        private AddedPackageViewModel _addedPackageViewModel = null; // View model of this control 
        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Constructs the AddedPackageControl
        /// </summary>
        public AddedPackageControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the collection handlers it attaches use the
            // named list boxes and text boxes.
            SetSelectedAddedPackage();
            this.AddedPackagePage_BrowseButton.Click += new RoutedEventHandler(AddedPackagePage_BrowseButton_Click);
        }
        /// <summary>
        /// This method updates the data context of this control with the selected modal feature.
        /// </summary>
        public void SetSelectedAddedPackage()
        {
            _addedPackageViewModel = GetSelectedViewModel();
            base.DataContext = _addedPackageViewModel;
            // Each refill of a suggestion list preselects its first entry, which is what a later
            // Return in the text box accepts.
            _addedPackageViewModel.PackagePathOptionsList.CollectionChanged += PackagePathOptionsList_CollectionChanged;
            _addedPackageViewModel.CommandLineParameterHelperList.CollectionChanged += CommandLineParameterHelperList_CollectionChanged;
        }
        /// <summary>
        /// Always returns a new instance; with no selected feature it stays empty, otherwise it
        /// copies path and parameters, and edit mode is true exactly when the feature is an added
        /// package.
        /// </summary>
        private AddedPackageViewModel GetSelectedViewModel()
        {
            if (WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel == null)
                return new AddedPackageViewModel();
            FeatureViewModel selFeatureViewModel = WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel;
            AddedPackageViewModel addedPackageViewModel = new AddedPackageViewModel();
            addedPackageViewModel.AddedPackagePath = selFeatureViewModel.AddedPackageSourcePath;
            addedPackageViewModel.CommandLineParameters = selFeatureViewModel.CommandLineParameters;
            addedPackageViewModel.IsAddedPackageControlInEditMode = selFeatureViewModel.IsThisAddedPackage;

            return addedPackageViewModel;

        }

        #endregion

        /// <summary>
        /// Focus must be on the list box while index 0 is selected, then it goes back to the text
        /// box so typing can continue; with an empty list box nothing changes.
        /// </summary>
        void CommandLineParameterHelperList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.CommandParamHelperListBox.Items.Count > 0)
            {

                this.CommandParamHelperListBox.Focus();
                this.CommandParamHelperListBox.SelectedIndex = 0;
                this.CommandLineParametersTextBox.Focus();
            }

        }
        void PackagePathOptionsList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.PackagePathOptions_ListBox.Items.Count > 0)
            {

                this.PackagePathOptions_ListBox.Focus();
                this.PackagePathOptions_ListBox.SelectedIndex = 0;
                this.PackagePathTextBox.Focus();
            }

        }


        /// <summary>
        /// Resets both inputs and both suggestion lists and hides the MSI property list, so the
        /// next visit to the page starts blank.
        /// </summary>
        private void ClearPackageValues()
        {
            _addedPackageViewModel.AddedPackagePath = string.Empty;
            _addedPackageViewModel.PackagePathOptionsList.Clear();
            _addedPackageViewModel.CommandLineParameters = string.Empty;
            _addedPackageViewModel.CommandLineParameterHelperList.Clear();
            _addedPackageViewModel.IsMsiPropertyNameValueList = Visibility.Hidden;
            _addedPackageViewModel.ClearMsiPropertiesList();
        }
        #region Okay button
        private void ButtonClick_PageOk(object sender, RoutedEventArgs e)
        {

            // The path is stored before ClearPackageValues empties the view model, because
            // GetFileID needs it afterwards.
            VerifyPackageName.AddedPackPath = _addedPackageViewModel.AddedPackagePath;
            _addedPackageViewModel.SavePackageDetails();
            // The file ID is taken from the current package path stored just above.
            VerifyPackageName.AddPackage(VerifyPackageName.GetFileID(VerifyPackageName.AddedPackPath));
            ClearPackageValues();
            // If no page with this name is found, the values are already cleared and saved, but
            // the view stays on this page.
            Grid parentPage = WixInstallBA.WixInstallBA.SetupView.GetPageByName(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("AddedPackagePageName"));
            if (parentPage == null)
                return;
            ButtonClick_PageChange_ModalBack(sender, e, parentPage, false);
        }
        #endregion Okay button

        #region Cancel button Functionality
        /// <summary>
        /// Discards the entries without saving anything, then returns to the same parent page as
        /// OK.
        /// </summary>
        private void ButtonClick_PageCancel(object sender, RoutedEventArgs e)
        {
            //Clear Values
            ClearPackageValues();
            Grid parentPage = WixInstallBA.WixInstallBA.SetupView.GetPageByName(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("AddedPackagePageName"));
            if (parentPage == null)
                return;
            ButtonClick_PageChange_ModalBack(sender, e, parentPage, false);
        }
        #endregion Cancel button Functionality

        
        /// <summary>
        /// Hovering over a suggestion accepts it at once: the path is replaced, the list is emptied
        /// and hidden, and Select(length, 0) puts the caret after the last character.
        /// </summary>
        private void PackagePathOptions_ListBoxItem_MouseEnter(object sender, MouseEventArgs e)
        {
            ListBoxItem target = sender as ListBoxItem;
            if (target == null)
                return;

            _addedPackageViewModel.AddedPackagePath = target.Content as string;
            _addedPackageViewModel.PackagePathOptionsList.Clear();
            _addedPackageViewModel.IsPathValueList = Visibility.Hidden;
            PackagePathTextBox.Focus();
            PackagePathTextBox.Select(PackagePathTextBox.Text.Length, 0);
        }

        /// <summary>
        /// Only Return is handled; with no selection or a null item the key passes on unhandled.
        /// </summary>
        private void PackagePathOptions_ListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ListBox target = sender as ListBox;
                if (target == null)
                    return;
                if (target.SelectedIndex == -1)
                    return;
                object inputText = target.Items[target.SelectedIndex];
                if (inputText == null)
                    return;


                _addedPackageViewModel.AddedPackagePath = inputText as string;
                _addedPackageViewModel.PackagePathOptionsList.Clear();
                _addedPackageViewModel.IsPathValueList = Visibility.Hidden;
                PackagePathTextBox.Focus();
                PackagePathTextBox.Select(PackagePathTextBox.Text.Length, 0);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Return always moves focus to the suggestion list and is marked handled; when an item is
        /// selected it is accepted and focus goes back to the text box, otherwise focus stays on
        /// the list.
        /// </summary>
        private void PackagePathTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Return == e.Key)
            {
                PackagePathOptions_ListBox.Focus();
                if (!(PackagePathOptions_ListBox.SelectedIndex == -1))
                {
                    object inputText = this.PackagePathOptions_ListBox.Items[PackagePathOptions_ListBox.SelectedIndex];
                    if (inputText != null)
                    {
                        _addedPackageViewModel.AddedPackagePath = inputText as string;
                        _addedPackageViewModel.PackagePathOptionsList.Clear();
                        _addedPackageViewModel.IsPathValueList = Visibility.Hidden;
                        PackagePathTextBox.Focus();
                        PackagePathTextBox.Select(PackagePathTextBox.Text.Length, 0);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the path list, the chosen item goes through CompleteCommandText instead of
        /// replacing the whole parameter text.
        /// </summary>
        private void CommandParamHelper_ListBoxItem_MouseEnter(object sender, MouseEventArgs e)
        {
            ListBoxItem target = sender as ListBoxItem;
            if (target == null)
                return;


            _addedPackageViewModel.CompleteCommandText(target.Content as string);
            _addedPackageViewModel.CommandLineParameterHelperList.Clear();
            _addedPackageViewModel.IsMsiPropertyNameValueList = Visibility.Hidden;
            CommandLineParametersTextBox.Focus();
            CommandLineParametersTextBox.Select(CommandLineParametersTextBox.Text.Length, 0);
        }

        private void CommandParamHelperListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                ListBox target = sender as ListBox;
                if (target == null)
                    return;
                if (target.SelectedIndex == -1)
                    return;
                object inputText = target.Items[target.SelectedIndex];
                if (inputText == null)
                    return;


                _addedPackageViewModel.CompleteCommandText(inputText as string);
                _addedPackageViewModel.CommandLineParameterHelperList.Clear();
                _addedPackageViewModel.IsMsiPropertyNameValueList = Visibility.Hidden;
                CommandLineParametersTextBox.Focus();
                CommandLineParametersTextBox.Select(CommandLineParametersTextBox.Text.Length, 0);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Return handling as the path text box, but for the parameter suggestions.
        /// </summary>
        private void CommandLineParametersTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (Key.Return == e.Key)
            {
                CommandParamHelperListBox.Focus();
                if (!(CommandParamHelperListBox.SelectedIndex == -1))
                {
                    object inputText = this.CommandParamHelperListBox.Items[CommandParamHelperListBox.SelectedIndex];
                    if (inputText != null)
                    {
                        _addedPackageViewModel.CompleteCommandText(inputText as string);
                        _addedPackageViewModel.CommandLineParameterHelperList.Clear();
                        _addedPackageViewModel.IsMsiPropertyNameValueList = Visibility.Hidden;
                        CommandLineParametersTextBox.Focus();
                        CommandLineParametersTextBox.Select(CommandLineParametersTextBox.Text.Length, 0);

                    }
                }
                e.Handled = true;
            }
        }
        #region Remove button Functionality
        /// <summary>
        /// Acts only when the selected feature is itself an added package. Values are cleared
        /// before the parent-page check, so when that page is missing the entries are gone but the
        /// package is neither removed from the view model nor from VerifyPackageName.
        /// </summary>
        private void ButtonClick_PageRemove(object sender, RoutedEventArgs e)
        {
            if (WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel == null)
                return;
            if (!WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel.IsThisAddedPackage)
                return;
            //Remove AddedPackage control
            VerifyPackageName.AddedPackPath = _addedPackageViewModel.AddedPackagePath;
            ClearPackageValues();
            Grid parentPage = WixInstallBA.WixInstallBA.SetupView.GetPageByName(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("AddedPackagePageName"));
            if (parentPage == null)
                return;
            _addedPackageViewModel.RemovePackageDetails();
            VerifyPackageName.RemovePackage(VerifyPackageName.GetFileID(VerifyPackageName.AddedPackPath));
            ButtonClick_PageChange_ModalBack(sender, e, parentPage, false);
        }
        #endregion Remove button Functionality

        /// <summary>
        /// Runs on both show and hide. Without a selected feature, or when the feature is not an
        /// added package, the inputs are cleared; for an added package the view model is rebuilt,
        /// and in edit mode OK stays disabled until the parameters change.
        /// </summary>
        private void AddedPackagePage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            this.SuggestionTextBlock.Text = string.Empty;
            FeatureViewModel selFeatureViewModel = WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel;

            if (selFeatureViewModel == null)
            {
                this.ClearPackageValues();
            }
            else
                if (!selFeatureViewModel.IsThisAddedPackage)
                {
                    this._addedPackageViewModel.IsAddedPackageControlInEditMode = false;
                    this.ClearPackageValues();
                }
                else
                {
                    SetSelectedAddedPackage();
                    if (this._addedPackageViewModel.IsAddedPackageControlInEditMode)
                    {
                        this.AddedPackagePageOkButtom.Visibility = Visibility.Visible;
                        this.AddedPackagePageOkButtom.IsEnabled = false;
                    }
                    //It would be an already added package if IsAddedPackageControlInEditMode=false;
                    else
                        this.AddedPackagePageOkButtom.IsEnabled = true;
                }


        }

        /// <summary>
        /// OK is disabled while the text equals the feature's saved parameters and enabled for
        /// other non-empty text in edit mode. For example, with "/q" saved, typing "/q /norestart"
        /// enables it and deleting back to "/q" disables it; clearing the box leaves the button as
        /// it was.
        /// </summary>
        private void CommandLineParametersTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            FeatureViewModel selFeatureViewModel = WixInstallBA.WixInstallBA.SetupViewModel.SelectedFeatureViewModel;
            if (selFeatureViewModel == null)
                return;
            if (selFeatureViewModel.CommandLineParameters == this.CommandLineParametersTextBox.Text)
            {

                this.AddedPackagePageOkButtom.IsEnabled = false;
            }
            //Command Line Parameter enables Okay button(Even if path is empty)
            else
            {
                if (string.IsNullOrEmpty(this.CommandLineParametersTextBox.Text))
                    return;
                if (this._addedPackageViewModel.IsAddedPackageControlInEditMode)
                {
                    this.AddedPackagePageOkButtom.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// The text box to check is the one in the button's Tag. The regex variable and the path
        /// are written into VerifyPackageName statics before VerifyExe reads them; on failure the
        /// message is shown and the box is cleared, and OK follows the result.
        /// </summary>
        private void AddedPackagePage_BrowseButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SuggestionTextBlock.Text = string.Empty;
                Button target = sender as Button;
                if (target == null)
                    return;
                TextBox targetTextBox = target.Tag as TextBox;
                if (targetTextBox == null)
                    return;
                string regExToIgnoreAddedpackage = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("RegExToIgnoreAddedpackage");
                VerifyPackageName.AddedPackRegex = regExToIgnoreAddedpackage;
                VerifyPackageName.AddedPackPath = targetTextBox.Text;
                VerifyPackageName.ResultSet result = VerifyPackageName.VerifyExe();
                if (!result.result)
                {
                    // The message is used as a format string with no arguments, so a brace in it
                    // throws FormatException, which the catch below logs.
                    updateSuggestionText(string.Format(result.message), Visibility.Visible);
                    targetTextBox.Clear();
                }
                this.AddedPackagePageOkButtom.IsEnabled = result.result;
            }
            catch (Exception ex)
            {
                // After an exception the OK button keeps its earlier state and only the log
                // records the failure.
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Error, string.Format("AddedPackageFailed: Failed to Analyse the Added Package with Exception={0}", ex.Message));
            }



        }

        /// <summary>
        /// Text and visibility are set together so a message is never shown with stale visibility.
        /// </summary>
        private void updateSuggestionText(string message, Visibility vis)
        {
            this.SuggestionTextBlock.Text = message;
            this.SuggestionTextBlock.Visibility = vis;
        }
    }
}
