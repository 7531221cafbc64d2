/*
 * Backs the dialog for adding an external .exe or .msi package to the setup. As the user types a
 * path it suggests matching folders and .exe/.msi files, and once the path names an existing .msi
 * it reads that file's public property names. As the user edits the command line it suggests
 * property names before '=' and bracketed folder values after it. CompleteCommandText uses the
 * start index saved by the last parse to replace the token being typed. SavePackageDetails and
 * RemovePackageDetails hand the result to SetupModel.
 */
namespace SetupPagesLib
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Windows;

    using Microsoft.Deployment.WindowsInstaller;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

    using WixInstallBA;

    public class AddedPackageViewModel : SetupNotifyPropertyChanged
    {
        /// <summary>
        /// Compared against the lowercased extension, so "Setup.MSI" is offered as a suggestion
        /// too.
        /// </summary>
        private static List<string> allowedExtensions = new List<string>() { ".exe", ".msi" };
        /// <summary>
        /// Each name serves as both table and column in the query built by
        /// UpdatePropertyNameValueList, for example "SELECT Property FROM Property".
        /// </summary>
        private static List<string> msiTablesToPopulateProperties = new List<string>() { "Directory", "Property" };
        private static List<string> addedPackageProperties = new List<string>();
        private static List<string> uniquenessMsiProperties = new List<string> { "ProductCode", "UpgradeCode", "ProductName" };
        /// <summary>
        /// Properties never offered as command-line suggestions. The match is case-sensitive, which
        /// works because only all-uppercase names reach the check. Names starting with ARP are
        /// excluded separately in IsBlackListedProperty.
        /// </summary>
        private static List<string> _blackListPropertyNames = new List<string> {
            "ACTION",
            "ALLUSERS",
            "AVAILABLEFREEREG",
            "CCP_DRIVE",
            "DISABLEADVTSHORTCUTS",
            "DISABLEMEDIA",          
            "DISABLEROLLBACK",
            "EXECUTEACTION",
            "EXECUTEMODE",
            "FASTOEM",
            "INSTALLLEVEL",
            "LIMITUI",
            "LOGACTION",
            "MEDIAPACKAGEPATH",
            "MSIARPSETTINGSIDENTIFIER",
            "MSIDISABLEEEUI",
            "MSIFASTINSTALL",
            "MSIINSTALLPERUSER",
            "MSINODISABLEMEDIA",
            "MSIENFORCEUPGRADECOMPONENTRULES",
            "MSIUNINSTALLSUPERSEDEDCOMPONENTS",
            "PRIMARYFOLDER",
            "PROMPTROLLBACKCOST",
            "REBOOT",
            "REBOOTPROMPT",
            "ROOTDRIVE",
            "SEQUENCE",
            "SHORTFILENAMES",
            "TRANSFORMS",
            "TRANSFORMSATSOURCE",
            "TRANSFORMSSECURE",
            "MSIUSEREALADMINDETECTION",
        };

        private string _addedPackagePath = "";
        private string _addedPackageSelectedPath = "";
        private string _packageCommandLineParams = "";
        private ObservableCollection<string> _possiblePathList = new ObservableCollection<string>();
        private Visibility _pathValuesListVisible = Visibility.Hidden;
        private bool _addedPackageEditButton;

        /// <summary>
        /// Public property names read from the last loaded .msi, suggested while a name before '='
        /// is typed. While this is empty, command-line suggestions are not recomputed.
        /// </summary>
        private List<string> _propertyNames = new List<string>();
        /// <summary>
        /// Bracketed property references suggested after '='. The list is filled only in the
        /// constructor.
        /// </summary>
        private List<string> _propertyValues = new List<string>();
        private ObservableCollection<string> _propertyNameValueListControl = new ObservableCollection<string>();
        private Visibility _isPropertyNameValueListVisible = Visibility.Hidden;

        // For Command Line Parameters 
        private string _commandLineParameters = string.Empty;
        /// <summary>
        /// Index in CommandLineParameters where the last, still-being-typed token begins. Each
        /// parse sets it, and CompleteCommandText cuts the text there.
        /// </summary>
        private int _startOfLastEditingTextItem = 0;

        private bool _isValidPackagePath = false;

        /// <summary>
        /// Builds the value suggestions once, in this order: standard folder properties, then
        /// layout properties whose Type ends in "Path", then listed bundle variables. The two
        /// collection handlers re-raise PropertyChanged for the list properties themselves.
        /// </summary>
        public AddedPackageViewModel()
        {
            PackagePathOptionsList.CollectionChanged += PackagePathOptionsList_CollectionChanged;
            CommandLineParameterHelperList.CollectionChanged += CommandLineParameterHelperList_CollectionChanged;

            _propertyNames.Clear();
            _propertyValues.Clear();
            _propertyValues.Add("[AppDataFolder]");
            _propertyValues.Add("[CommonAppDataFolder]");
            _propertyValues.Add("[CommonFilesFolder]");
            _propertyValues.Add("[DesktopFolder]");
            _propertyValues.Add("[FavoritesFolder]");
            _propertyValues.Add("[FontsFolder]");
            _propertyValues.Add("[LocalAppDataFolder]");
            _propertyValues.Add("[MyPicturesFolder]");
            _propertyValues.Add("[PersonalFolder]");
            _propertyValues.Add("[ProgramFilesFolder]");
            _propertyValues.Add("[ProgramMenuFolder]");
            _propertyValues.Add("[SendToFolder]");
            _propertyValues.Add("[StartMenuFolder]");
            _propertyValues.Add("[StartupFolder]");
            _propertyValues.Add("[System16Folder]");
            _propertyValues.Add("[SystemFolder]");
            _propertyValues.Add("[TempFolder]");
            _propertyValues.Add("[TemplateFolder]");
            _propertyValues.Add("[WindowsFolder]");
            _propertyValues.Add("[CommonFiles64Folder]");
            _propertyValues.Add("[ProgramFiles64Folder]");
            _propertyValues.Add("[System64Folder]");
            _propertyValues.Add("[NetHoodFolder]");
            _propertyValues.Add("[PrintHoodFolder]");
            _propertyValues.Add("[RecentFolder]");
            _propertyValues.Add("[WindowsVolume]");

            foreach (Property layoutAvailableProperty in WixInstallBA.SetupModel.LayoutSettings.Properties)
            {
                if (layoutAvailableProperty.Type.EndsWith("Path", StringComparison.InvariantCultureIgnoreCase))
                    _propertyValues.Add("[" + layoutAvailableProperty.Id + "]");
            }

            string availablePropertyListString = WixInstallBA.SetupModel.SafeStringVariable("AddedPackageAvailablePropertyList");
            // Example: "INSTALLFOLDER; DATADIR" yields " DATADIR", which Trim turns into
            // "DATADIR". It is added as "[DATADIR]" only if that variable currently has a value.
            string[] availablePropertyListStringSplit = availablePropertyListString.Split(new char[] {';' });
            foreach (string propertyId in availablePropertyListStringSplit)
            {
                string propertyIdTrimmed = propertyId.Trim();
                if (!string.IsNullOrEmpty(WixInstallBA.SetupModel.SafeStringVariable(propertyIdTrimmed)))
                    _propertyValues.Add("[" + propertyIdTrimmed + "]");
            }
        }

        public string AddedPackagePath
        {
            get
            {
                return _addedPackagePath;
            }
            set
            {
                _addedPackagePath = value;
                OnPropertyChanged("AddedPackagePath");                
                OnPropertyChanged("SilentInstallSuggest_Visibility");
                // Runs after the notifications. This rebuild is also what loads the .msi property
                // names when the path is an existing file.
                UpdatePackagePathOptionsList();
            }
        }

        public bool SilentInstallSuggest_Visibility
        {
            get
            {
                // Case-sensitive: "setup.exe" gives true, "SETUP.EXE" gives false.
                if (AddedPackagePath.EndsWith(".exe"))
                    return true;
                else
                    return false;
            }
        }

        public string AddedPackageSelectedPath
        {
            get
            {
                return _addedPackageSelectedPath;
            }
            set
            {
                _addedPackageSelectedPath = value;
                OnPropertyChanged("AddedPackageSelectedPath");
            }
        }

        public string PackageCommandLineParams
        {
            get
            {
                return _packageCommandLineParams;
            }
            set
            {
                _packageCommandLineParams = value;
                OnPropertyChanged("PackageCommandLineParams");
            }
        }

        public ObservableCollection<string> PackagePathOptionsList
        {
            get
            {
                return _possiblePathList;
            }
        }

        public Visibility IsPathValueList
        {
            get
            {
                return _pathValuesListVisible;
            }
            set
            {
                _pathValuesListVisible = value;
                OnPropertyChanged("IsPathValueList");
            }
        }

        public bool IsAddedPackageControlInEditMode
        {
            get
            {
                return _addedPackageEditButton;
            }
            set
            {
                _addedPackageEditButton = value;
                OnPropertyChanged("IsAddedPackageControlInEditMode");
            }
        }

        /// <summary>
        /// Re-raises PropertyChanged for the whole list whenever items are added or the list is
        /// cleared.
        /// </summary>
        private void PackagePathOptionsList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("PackagePathOptionsList");
        }

        /// <summary>
        /// Rebuilds path suggestions from AddedPackagePath. An existing file ends the search. An
        /// existing directory lists all its subfolders and .exe/.msi files. Otherwise the last
        /// segment is treated as a partial name, and the parent directory is searched for entries
        /// whose full path contains it, ignoring case. Any exception is logged and leaves the list
        /// as built so far.
        /// </summary>
        private void UpdatePackagePathOptionsList()
        {
            try
            {
                PackagePathOptionsList.Clear();

                if (File.Exists(AddedPackagePath))
                {
                    UpdatePropertyNameValueList();
                    // Returns before IsPathValueList is set, so the list is empty but its
                    // visibility stays as it was.
                    return;
                }

                string directory = AddedPackagePath;
                string filename = "";

                // Assume some partial filename has been typed in
                if(!Directory.Exists(AddedPackagePath))
                {
                    // Example: "C:\Pkgs\set" gives directory "C:\Pkgs" and filename "set". That
                    // matches the folder "C:\Pkgs\settings" and the file "C:\Pkgs\Setup.msi", but
                    // not "C:\Pkgs\setup.txt".
                    directory = Path.GetDirectoryName(AddedPackagePath);
                    filename = Path.GetFileName(AddedPackagePath);                    
                }

                if (!Directory.Exists(directory))
                    return;

                foreach (string filePath in Directory.GetDirectories(directory))
                {
                    // Folders are filtered by name only, with no extension check. An empty partial
                    // name matches every folder, since Contains("") is true.
                    if (filePath.ToLower().Contains(filename.ToLower()))
                        PackagePathOptionsList.Add(filePath);
                }

                foreach (string filePath in Directory.GetFiles(directory))
                {
                    string fileExtension = Path.GetExtension(filePath).ToLower();
                    if ((filePath.ToLower().Contains(filename.ToLower()) || filename == "") && allowedExtensions.Contains(fileExtension))
                        PackagePathOptionsList.Add(filePath);
                }

                IsPathValueList = PackagePathOptionsList.Count == 0 ? Visibility.Hidden : Visibility.Visible;
            }
            catch(Exception ex)
            {
                WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, ex.Message);
            }
        }

        public ObservableCollection<string> CommandLineParameterHelperList
        {
            get
            {
                return _propertyNameValueListControl;
            }
        }

        /// <summary>
        /// Clears only the names. Until another .msi is loaded,
        /// UpdateCommandLineParamenterHelperList returns at once.
        /// </summary>
        public void ClearMsiPropertiesList()
        {
            _propertyNames.Clear();
        }

        private void CommandLineParameterHelperList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("CommandLineParameterHelperList");
        }

        public Visibility IsMsiPropertyNameValueList
        {
            get
            {
                return _isPropertyNameValueListVisible;
            }
            set
            {
                _isPropertyNameValueListVisible = value;
                OnPropertyChanged("IsMsiPropertyNameValueList");
            }
        }

        /// <summary>
        /// Every edit reparses the text and refreshes the helper list. CompleteCommandText also
        /// writes through this setter.
        /// </summary>
        public string CommandLineParameters
        {
            get
            {
                return _commandLineParameters;
            }
            set
            {
                _commandLineParameters = value;
                OnPropertyChanged("CommandLineParameters");
                UpdateCommandLineParamenterHelperList();
            }
        }

        /// <summary>
        /// Example: "ARPNOREPAIR" is rejected by its prefix, "REBOOT" by the list, and "INSTALLDIR"
        /// passes.
        /// </summary>
        private bool IsBlackListedProperty(string propertyName)
        {
            if (propertyName.StartsWith("ARP", StringComparison.InvariantCultureIgnoreCase))
                return true;
            else if (_blackListPropertyNames.Contains(propertyName))
                return true;

            return false;
        }

        /// <summary>
        /// Reads only .msi paths (any case). For other paths _propertyNames keeps its previous
        /// contents, because the return comes before the Clear.
        /// </summary>
        private void UpdatePropertyNameValueList()
        {
            // We only allow command line parameters to be added from the command line helper for msi installers
            // Otherwise We do not know if the .exe is applicatiion specific or be.exe specific.
            if (!AddedPackagePath.EndsWith(".msi", StringComparison.InvariantCultureIgnoreCase))
                return;

            _propertyNames.Clear();

            try
            {
                Database db = new Database(AddedPackagePath, DatabaseOpenMode.ReadOnly);
                foreach (string tableToPopulateProperties in msiTablesToPopulateProperties)
                {
                    // Returns the first column of every row, i.e. each directory or property name
                    // in the table.
                    System.Collections.IList dirColumnNames = db.ExecuteQuery("SELECT " + tableToPopulateProperties + " FROM " + tableToPopulateProperties);
                    for (int i = 0; i < dirColumnNames.Count; i++)
                    {
                        string desiredProperty = dirColumnNames[i].ToString();                                               
                        // Keeps only all-uppercase names, the Windows Installer form for public
                        // properties that can be set on the command line. "TARGETDIR" stays,
                        // "ProductCode" is dropped.
                        if (desiredProperty == desiredProperty.ToUpper() && !IsBlackListedProperty(desiredProperty))
                            _propertyNames.Add(desiredProperty);
                    }
                    dirColumnNames = null;
                }
                db.Dispose();
            }
            catch(Exception ex)
            {
                // A failure partway through leaves the names read so far in _propertyNames.
                WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, ex.Message);
            }

        }

        /// <summary>
        /// Replaces the token being typed with inText. Example: for "INSTALLDIR=[Pro" the last
        /// parse set the start to 11, so the result is "INSTALLDIR=" + "[ProgramFilesFolder]". The
        /// setter then reparses the new text.
        /// </summary>
        public void CompleteCommandText(string inText)
        {
            CommandLineParameters = CommandLineParameters.Substring(0, _startOfLastEditingTextItem) + inText;
        }

        /// <summary>
        /// Scans the whole text, tracking whether the current token is a name or a value after '='.
        /// A space outside quotes starts a new name, and quote marks only toggle quoting. The
        /// trailing name or value is then matched as a case-insensitive substring against
        /// _propertyNames or _propertyValues.
        /// </summary>
        private void UpdateCommandLineParamenterHelperList()
        {
            // With no .msi names loaded, the helper list and IsMsiPropertyNameValueList keep their
            // previous state.
            if (_propertyNames.Count == 0)
                return;

            try
            {
                CommandLineParameterHelperList.Clear();
                string commandParameters = CommandLineParameters;

                string parameterToLookup = string.Empty;

                List<string> sourceList = null;
                bool inQuotes = false;
                bool inProperty = true;
                bool inPropertyValue = false;
                string parameterName = string.Empty;
                string parameterValue = string.Empty;

                _startOfLastEditingTextItem = 0;
                int currentPosition = 0;
                // Trace "A=1 B": the space at position 4 ends the value and sets the start to 4.
                // 'B' begins a new name, so the start is 5 - 1 = 4 and the lookup is "B" in
                // _propertyNames.
                foreach (char chr in commandParameters.ToCharArray())
                {
                    currentPosition++;
                    if (chr == '\"')
                    {
                        inQuotes = !inQuotes;
                    }
                    else
                    {
                        if (inPropertyValue)
                        {
                            parameterName = string.Empty;
                            parameterValue += chr.ToString();
                            _startOfLastEditingTextItem = currentPosition - parameterValue.Length;
                        }

                        // Runs before the '=' test, so '=' is briefly appended to the name. The
                        // branch below then switches to value mode and sets the start just past
                        // '='.
                        if (inProperty)
                        {
                            parameterName += chr.ToString();
                            parameterValue = string.Empty;
                            _startOfLastEditingTextItem = currentPosition - parameterName.Length;
                        }

                        if (chr == '=')
                        {
                            inPropertyValue = true;
                            inProperty = false;
                            _startOfLastEditingTextItem = currentPosition;
                        }
                        else if (chr == ' ')
                        {
                            if (!inQuotes)
                            {
                                inProperty = true;
                                inPropertyValue = false;
                                parameterValue = string.Empty;
                                _startOfLastEditingTextItem = currentPosition;
                            }
                        }
                    }
                }                

                // Empty text ends in name mode with an empty lookup, which lists every property
                // name.
                if (inProperty)
                {
                    sourceList = _propertyNames;
                    parameterToLookup = parameterName;
                }
                else if (inPropertyValue)
                {
                    sourceList = _propertyValues;
                    parameterToLookup = parameterValue;
                }

                if (sourceList != null)
                {
                    foreach (string msiproperty in sourceList)
                        if (msiproperty.ToLower().Contains(parameterToLookup.ToLower()))
                            CommandLineParameterHelperList.Add(msiproperty);
                }
            }
            catch (Exception ex)
            {
                WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, ex.Message);
            }
            // Runs even after a logged exception, so visibility always follows the list's current
            // count.
            IsMsiPropertyNameValueList = CommandLineParameterHelperList.Count > 0 ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Does nothing for an empty path. In edit mode, the selected feature is first passed to
        /// AddPackageRemoveFeature, and then the package is added again with CommandLineParameters,
        /// not PackageCommandLineParams.
        /// </summary>
        public void SavePackageDetails()
        {
            if (string.IsNullOrEmpty(AddedPackagePath))
                return;

            if (IsAddedPackageControlInEditMode)
                WixInstallBA.SetupModel.AddPackageRemoveFeature(WixInstallBA.SetupViewModel.SelectedFeatureViewModel);

            WixInstallBA.SetupModel.AddPackageAndCreateFeature(AddedPackagePath,
                                                               CommandLineParameters);
        }

        public void RemovePackageDetails()
        {
            WixInstallBA.SetupModel.AddPackageRemoveFeature(WixInstallBA.SetupViewModel.SelectedFeatureViewModel);
        }

        public bool IsValidPackagePath
        {
            get
            {
                return _isValidPackagePath;
            }
            set
            {
                _isValidPackagePath = value;
                OnPropertyChanged("IsValidPackagePath");
            }
        }
    }
}
