/*
 * Binds the control's view to an InstallDirectorySettings object that reads and writes three
 * installer string variables (program, documentation and user documentation directories) through
 * the shared setup model. Each getter expands variable references and strips trailing backslashes.
 * Each setter rejects a value ending in a backslash or failing the bootstrapper's path check, and
 * posts the matching error text. Only a valid value clears that error, is stored and raises change
 * notification. A further property picks a companion product name out of the install path.
 */
using LumenRTExtension.Properties;
using System;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using WixInstallBA;
namespace LumenRTExtension
{
    public partial class CompanionProducts : UserControlBase
    {
        public CompanionProducts()
        {
            InitializeComponent();
            // The settings object holds no path state of its own, so every instance reads the same
            // setup model variables.
            this.DataContext = new InstallDirectorySettings();
        }
    }

    public class InstallDirectorySettings : SetupNotifyPropertyChanged
    {
        /// <summary>
        /// Bound error message for the program directory field; it is set to string.Empty once a
        /// value is accepted, and starts as null.
        /// </summary>
        string _invalidInstallProgramFilesDirectoryText;
        public string InvalidInstallProgramFilesDirectoryText
        {
            get { return _invalidInstallProgramFilesDirectoryText; }
            set
            {
                _invalidInstallProgramFilesDirectoryText = value; OnPropertyChanged("InvalidInstallProgramFilesDirectoryText");
            }
        }
        string _invalidInstallDocDirectoryText;
        public string InvalidInstallDocDirectoryText
        {
            get { return _invalidInstallDocDirectoryText; }
            set
            {
                _invalidInstallDocDirectoryText = value; OnPropertyChanged("InvalidInstallDocDirectoryText");
            }
        }
        string _invalidInstallUserDocDirectoryText;
        public string InvalidInstallUserDocDirectoryText
        {
            get { return _invalidInstallUserDocDirectoryText; }
            set
            {
                _invalidInstallUserDocDirectoryText = value; OnPropertyChanged("InvalidInstallUserDocDirectoryText");
            }
        }
        public string InstallDirectoryText
        {
            get
            {
                // The stored value may contain variable references, which are expanded on each
                // read. TrimEnd removes every trailing backslash, then Trim removes surrounding
                // whitespace. For example, "C:\Apps\Tool\\" is shown as "C:\Apps\Tool".
                var path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTInstallDirectory"));

                if (path.EndsWith("\\"))
                {
                    path = path.TrimEnd(new char[] { '\\' }).Trim();
                }

                return path;

            }
            set
            {
                var path = value;

                // The trailing-backslash test runs before the character check, so such a value
                // gets the InvalidPath message. On either rejection the variable keeps its old
                // value and no change is raised.
                if (path.EndsWith("\\"))
                {
                    InvalidInstallProgramFilesDirectoryText = Resources.InvalidPath;
                    return;
                }

                if (!WixInstallBA.WixInstallBA.CheckIfPathIsValid(path))
                {
                    InvalidInstallProgramFilesDirectoryText = Resources.Error_SpecialCharactersNotAllowed;
                    return;
                }

                // The error is cleared before the variable is stored. The change notice makes the
                // view reread the getter, which returns the expanded, trimmed form.
                InvalidInstallProgramFilesDirectoryText = string.Empty;
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTInstallDirectory", path);
                OnPropertyChanged("InstallDirectoryText");
            }
        }

        // Documentation Page Fields and Methods

        public string DocPathDirectoryText
        {
            get
            {
                var path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTDocumentDirectory"));

                if (path.EndsWith("\\"))
                {
                    path = path.TrimEnd(new char[] { '\\' }).Trim();
                }

                return path;
            }
            set
            {
                var path = value;

                // Applies the same rules as the program directory, but reports to its own error
                // property, so each field's message is independent.
                if (path.EndsWith("\\"))
                {
                    InvalidInstallDocDirectoryText = Resources.InvalidPath;
                    return;
                }

                if (!WixInstallBA.WixInstallBA.CheckIfPathIsValid(path))
                {
                    InvalidInstallDocDirectoryText = Resources.Error_SpecialCharactersNotAllowed;
                    return;
                }

                InvalidInstallDocDirectoryText = string.Empty;
                // The value is stored as typed; expansion happens only in the getter.
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTDocumentDirectory", path);
                OnPropertyChanged("DocPathDirectoryText");
            }
        }

        // Document User Page Fields and Methods

        public string UserDocPathDirectoryText
        {
            get
            {
                var path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTUserDocumentDirectory"));

                if (path.EndsWith("\\"))
                {
                    path = path.TrimEnd(new char[] { '\\' }).Trim();
                }

                return path;
            }
            set
            {
                var path = value;

                // Applies the same checks again, writing to the user documentation error property.
                if (path.EndsWith("\\"))
                {
                    InvalidInstallUserDocDirectoryText = Resources.InvalidPath;
                    return;
                }

                if (!WixInstallBA.WixInstallBA.CheckIfPathIsValid(path))
                {
                    InvalidInstallUserDocDirectoryText = Resources.Error_SpecialCharactersNotAllowed;
                    return;
                }

                InvalidInstallUserDocDirectoryText = string.Empty;
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTUserDocumentDirectory", path);
                OnPropertyChanged("UserDocPathDirectoryText");
            }
        }

        public string CompanyProduct_Title
        {
            get
            {
                var path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTInstallDirectory"));

                // Returns the first companion product whose feature name occurs as a substring of
                // the expanded install path, so list order decides between overlapping names. For
                // example, a path of "C:\Apps\ProductA" with a feature named "ProductA" yields
                // "ProductA". An empty path or no match gives "". No change notice is raised for
                // this value.
                foreach (CompanionProductViewModel item in WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        if (path.Contains(item.gFeatureViewModel.Name))
                        {
                            return item.gFeatureViewModel.Name;
                        }
                    }
                }

                return "";
            }
        }
    }
}
