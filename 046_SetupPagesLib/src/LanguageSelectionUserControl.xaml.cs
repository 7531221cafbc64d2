/*
 * A modal page that edits three bundle string variables through a view model:
 * OrganizationDirectory, WorkSpacesDirectory and WorkSpacesLabel. The view model subscribes to two
 * SetupModel events when it is built. Bundle variable changes are copied into its properties after
 * variable expansion. Editing is turned off when installing from a layout image. Save copies the
 * view model's values into the bundle variables before leaving the page, and Cancel reloads the
 * bundle values into the view model, discarding edits, before leaving.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using WixInstallBA;
using System.Windows.Media.Animation;

namespace SetupPagesLib
    {
    /// <summary>
    /// Interaction logic for PPCustomWorkSpaces.xaml
    /// </summary>
    public partial class PPCustomWorkSpaces : UserControlBase
        {
        public static String CUSTOM_WORKSPACE_PAGE_NAME = "PPCustomWorkSpacesPage";
        /// <summary>
        /// The one view model instance serves as data context and is read by both button handlers,
        /// so whatever the UI edited is what Save stores.
        /// </summary>
        private CustomWorkSpacesViewModel _customWorkSpacesViewModel;

        public PPCustomWorkSpaces()
            {
            _customWorkSpacesViewModel = new CustomWorkSpacesViewModel();
            // The data context is assigned before InitializeComponent, so the control already has
            // the view model when its content is created.
            this.DataContext = _customWorkSpacesViewModel;
            InitializeComponent();
            }

        private void ButtonClick_PageModalChangeBackSave(object sender, RoutedEventArgs e)
            {
                    // The variable names written here are the same strings as the view model's
                    // constants, so the BundlePropertyChanged handler can match them when the
                    // bundle reports changes to these variables.
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("OrganizationDirectory", _customWorkSpacesViewModel.OrganizationDirectory);
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("WorkSpacesDirectory", _customWorkSpacesViewModel.WorkSpacesDirectory);
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("WorkSpacesLabel", _customWorkSpacesViewModel.WorkSpacesLabel);
                    // The modal page is left only after all three variables are stored.
                    WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(this, null, this.PPCustomWorkSpacesPage, false);
                     
            }

        private void ButtonClick_PageModalChangeBackCancel(object sender, RoutedEventArgs e)
            {
                    // Each setter raises OnPropertyChanged, so the reloaded bundle values replace
                    // the unsaved edits shown in the page.
                    _customWorkSpacesViewModel.OrganizationDirectory = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("OrganizationDirectory");
                    _customWorkSpacesViewModel.WorkSpacesDirectory = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("WorkSpacesDirectory");
                    _customWorkSpacesViewModel.WorkSpacesLabel = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("WorkSpacesLabel");
                    
                    WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(this, null, this.PPCustomWorkSpacesPage, false);
            }
        }


    public class CustomWorkSpacesViewModel : SetupNotifyPropertyChanged
        {
        internal const string ORGANIZATION_PROPERTY_NAME = "OrganizationDirectory";
        internal const string WORKSPACES_PROPERTY_NAME = "WorkSpacesDirectory";
        internal const string WORKSPACELABEL_PROPERTY_NAME = "WorkSpacesLabel";

        /// <summary>
        /// These stay null until a matching BundlePropertyChanged arrives or Cancel loads them from
        /// the bundle.
        /// </summary>
        private string _organizationDirectory = null;
        private string _workSpacesDirectory = null;
        private string _workspaceLabel = null;
        private bool _isCustomWorkSpaceEditEnabled = true;

        public CustomWorkSpacesViewModel()
            {
            // Only changes raised after this constructor runs reach these handlers, because both
            // handlers are attached here.
            WixInstallBA.WixInstallBA.SetupModel.BundlePropertyChanged += BundlePropertyChanged;
            WixInstallBA.WixInstallBA.SetupModel.PlannedActionChanged += PannedActionChanged;
            }

        void PannedActionChanged(object sender, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction e)
            {
            // Editing is off only when the planned action is Install and the current image is a
            // layout. Every other action, or a non-layout image, turns it back on.
            if (Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install == e && WixInstallBA.WixInstallBA.SetupModel.LayoutSettings.CurrentImageIsLayout)
                {
                IsCustomWorkSpaceEditEnabled = false;
                } else {
                    IsCustomWorkSpaceEditEnabled = true;
                }
            }
    
        /// <summary>
        /// The incoming name is matched against the constants, and any other name is ignored. The
        /// value is passed through ExpandStringVariables before it is stored, so the page shows the
        /// expanded form rather than the raw variable value.
        /// </summary>
        private void BundlePropertyChanged(object sender, string propertyName, string propertyValue)
            {
            switch (propertyName)
                {
                    case ORGANIZATION_PROPERTY_NAME:
                        this.OrganizationDirectory = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(propertyValue);
                        break;
                    case WORKSPACES_PROPERTY_NAME:
                        this.WorkSpacesDirectory = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(propertyValue);
                        break;
                    case WORKSPACELABEL_PROPERTY_NAME:
                        this.WorkSpacesLabel = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(propertyValue);
                        break;

                }
            }

        public string OrganizationDirectory
            {
            get
                {
                return _organizationDirectory;
                }

            set
                {
                _organizationDirectory = value;
                // This raises the notification on every assignment, even when the value is
                // unchanged.
                OnPropertyChanged(ORGANIZATION_PROPERTY_NAME);
                }
            }


        public string WorkSpacesDirectory
            {
            get
                {
                return _workSpacesDirectory;
                }

            set
                {
                _workSpacesDirectory = value;
                OnPropertyChanged(WORKSPACES_PROPERTY_NAME);
                }
            }

        public string WorkSpacesLabel
        {
            get
            {
                return _workspaceLabel;
            }

            set
            {
                _workspaceLabel = value;
                OnPropertyChanged(WORKSPACELABEL_PROPERTY_NAME);
            }
        }

        public bool IsCustomWorkSpaceEditEnabled
            {
            get
                {
                return _isCustomWorkSpaceEditEnabled;
                }

            set
                {
                _isCustomWorkSpaceEditEnabled = value;
                // The literal must match the property name so that notifications reach listeners
                // on IsCustomWorkSpaceEditEnabled.
                OnPropertyChanged("IsCustomWorkSpaceEditEnabled");
                }
            }
        }
    }
