/*
 * Validates and holds the directory chosen for the package cache, and exposes it to a bound page
 * together with an error text and help and warning strings. Setting PackageCacheDirectory runs
 * DetectIfPathIsValid. That method applies string and root checks, then asks
 * IsProjectOnExternalDisk to walk the WMI disk, partition and logical-disk associations so that
 * USB or external drives are refused. Two public statics, s_packageCacheLocationAlreadyDefined and
 * s_packageCacheLocation, let other code force the next assignment to a preset location. s_Error
 * mirrors the latest error for every instance to read. Exceptions in DetectIfPathIsValid are
 * logged through the bootstrapper engine and make the path invalid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using WixInstallBA;

namespace SetupPagesLib
{
    public class PackageCacheSettings: SetupNotifyPropertyChanged
    {
        private RelayCommand _launchReadMePackageCachePageCommand = null;
        private string _invalidInstallDirProgramFilesDirectoryText;
        private string _packageCacheDirectory = string.Empty;

        public PackageCacheSettings()
            : base()
        {
        }
		
		/// <summary>
		/// Created on first read and reused after that; the command ignores its parameter and opens
		/// the package cache help page.
		/// </summary>
		public RelayCommand LaunchReadMePackageCachePageCommand
        {
            get
            {
                if (this._launchReadMePackageCachePageCommand == null)
                    this._launchReadMePackageCachePageCommand = new RelayCommand(param =>
                    {
                        BAHelpDocument.LaunchPackageCacheHelpPageChild();
                    });

                return this._launchReadMePackageCachePageCommand;

            }
        }
		
		/// <summary>
		/// True only when a help document exists and the setup model reports the
		/// PackageCacheHtmlHelpPageGuid entry; both checks run again on every read.
		/// </summary>
		public bool IsPackageCacheHelpDocumentAvailable
        {
            get
            {
                if (BAHelpDocument.IsHelpDocument() && WixInstallBA.WixInstallBA.SetupModel.IsWnormeTrableExists("PackageCacheHtmlHelpPageGuid"))
                {
                    return true;
                }

                return false;
            }
        }
        /// <summary>
        /// When set, the next PackageCacheDirectory assignment ignores its value and takes
        /// s_packageCacheLocation instead; the setter clears this flag, so the override applies
        /// once.
        /// </summary>
        public static bool s_packageCacheLocationAlreadyDefined = false;
        public static string s_packageCacheLocation = string.Empty;

        /// <summary>
        /// Holds the current validation or override message; the setter raises change notification
        /// so the page can show or clear it.
        /// </summary>
        public string InvalidInstallDirProgramFilesDirectoryText
        {
            get
            {
                return this._invalidInstallDirProgramFilesDirectoryText;
            }
            set
            {
                this._invalidInstallDirProgramFilesDirectoryText = value;
                OnPropertyChanged("InvalidInstallDirProgramFilesDirectoryText");
            }
        }
		
		/// <summary>
		/// Splits the PackageCache_Warnings resource on ';' and rejoins the parts with blank lines,
		/// so "A;B" becomes "A\n\nB".
		/// </summary>
		public string PackageCacheWarningTexts
		{
			get
			{
				string[] arrWarnings = Properties.Resources.PackageCache_Warnings.Split(';');
				List<string> lstWarning = new List<string>();
				foreach (string s in arrWarnings)
					lstWarning.Add(s);
				string sWarning = string.Join("\n\n", lstWarning.ToArray());

				return sWarning;
			}
		}

        /// <summary>
        /// Returns true when path can serve as a cache directory; otherwise returns false with err
        /// set to a resource message for the failing check. Checks run in order: a '%' anywhere
        /// (refused with err left unchanged), UNC form, a leading backslash, not rooted, forbidden
        /// characters after the root, and finally an external or USB drive. A null path throws
        /// inside the try, is logged, and returns false.
        /// </summary>
        public bool DetectIfPathIsValid(string path, ref string err)
        {
            try
            {
                if (path.Contains('%'))
                    return false;
                // A relative or otherwise unparsable path makes the Uri constructor throw; the
                // empty catch lets such paths go on to the later checks instead of failing here.
                try
                {
                    Uri uri = new Uri(path);
                    if (uri.IsUnc)
                    {
                        err = Properties.Resources.Error_PackageCache_ExternalHardDiskErr;
                        return false;
                    }
                }
                catch { }

                // Any path starting with a backslash is refused with the external-disk message,
                // whether a UNC path the Uri check missed or a root-relative path like \cache.
                List<string> lstUNCPaths = new List<string>() { "\\" };
                foreach (var pathitem in lstUNCPaths)
                {
                    if (path.StartsWith(pathitem, StringComparison.InvariantCultureIgnoreCase))
                    {
                        err = Properties.Resources.Error_PackageCache_ExternalHardDiskErr;
                        return false;
                    }
                }

                if (!Path.IsPathRooted(path))
                {
                    err = Properties.Resources.ErrorText_InvalidPackageCache;
                    return false;
                }

                // For C:\Cache\Pkg the root is C:\ and strPath below becomes cache\pkg, so the
                // character checks see only the part after the drive.
                string pathRoot = Path.GetPathRoot(path);
                if (string.IsNullOrEmpty(pathRoot))
                {
                    err = Properties.Resources.ErrorText_InvalidPackageCache;
                    return false;
                }
                // The last entry is a C# literal for two backslashes, so a doubled separator such
                // as cache\\pkg is refused, as is any ':' after the root.
                List<string> lstInvalidSymbols = new List<string>() { "<", ">", ":", "\"", "/", "|", "?", "*", "\\\\" };
                string strPath = path.ToLower().Substring(pathRoot.Length);
                if (pathRoot.Length < 1)
                {
                    err = Properties.Resources.ErrorText_InvalidSymbols;
                    return false;
                }

                foreach (string item in lstInvalidSymbols)
                {
                    if (strPath.Contains(item))
                    {
                        err = Properties.Resources.Error_PackageCache_ExternalHardDiskErr;
                        return false;
                    }
                }
                // Only the root is passed, so the drive lookup compares drive letters, not the
                // whole path.
                if (IsProjectOnExternalDisk(pathRoot))
                {
                    err = Properties.Resources.Error_PackageCache_ExternalHardDiskErr;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns true when driveLetter names a logical disk on a physical drive whose WMI
        /// MediaType contains "external" or whose InterfaceType contains "usb", compared
        /// case-insensitively. It queries every Win32_DiskDrive, follows
        /// Win32_DiskDriveToDiskPartition to its partitions and Win32_LogicalDiskToPartition to
        /// logical disks, then queries Win32_LogicalDisk by Name to read DeviceID. Any exception,
        /// including a missing WMI property, is logged and leaves the value found so far.
        /// </summary>
        public bool IsProjectOnExternalDisk(string driveLetter)
        {
            bool retValue = false;
            try
            {
                // C:\ becomes C: so it matches the DeviceID format of Win32_LogicalDisk.
                driveLetter = driveLetter.TrimEnd('\\');

                foreach (ManagementObject partition in new ManagementObjectSearcher("select DeviceID, MediaType,InterfaceType from Win32_DiskDrive").Get())
                {
                    // Doubled braces in the format string produce literal braces in the WQL
                    // associators query.
                    ManagementObjectCollection partitionCollection = new ManagementObjectSearcher(string.Format("associators of {{Win32_DiskDrive.DeviceID='{0}'}} where AssocClass = Win32_DiskDriveToDiskPartition",
                        partition["DeviceID"])).Get();
                    foreach (ManagementObject item in partitionCollection)
                    {
                        if (item != null)
                        {
                            ManagementObjectCollection drives = new ManagementObjectSearcher(string.Format("associators of {{Win32_DiskPartition.DeviceID='{0}'}} where AssocClass= Win32_LogicalDiskToPartition",
                                item["DeviceID"])).Get();

                            foreach (ManagementObject drive in drives)
                            {
                                if (drive != null)
                                {
                                    ManagementObjectCollection.ManagementObjectEnumerator enumQuery = new ManagementObjectSearcher(string.Format("select DeviceID from Win32_LogicalDisk where Name='{0}'",
                                        drive["Name"])).Get().GetEnumerator();
                                    enumQuery.MoveNext();
                                    ManagementObject logicalDisk = (ManagementObject)enumQuery.Current;
                                    if (driveLetter.ToLowerInvariant().Equals(logicalDisk["DeviceID"].ToString().ToLowerInvariant()) &&
                                        (partition["MediaType"].ToString().ToLowerInvariant().Contains("external") || partition["InterfaceType"].ToString().ToLowerInvariant().Contains("usb")))
                                    {
                                        retValue = true;
                                        // break leaves only the innermost loop; the outer loops
                                        // keep enumerating, but retValue stays true once set.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Error, ex.Message);
            }

            return retValue;
        }

        /// <summary>
        /// The setter never stores a path that fails validation. A failing path clears the field
        /// and records the error in both InvalidInstallDirProgramFilesDirectoryText and s_Error.
        /// Change notification for this property is raised only when the value was accepted or
        /// overridden.
        /// </summary>
        public string PackageCacheDirectory
        {
            get
            {
                return this._packageCacheDirectory;
            }
            set
            {
                bool bPackageCachePathIsDefined = PackageCacheSettings.s_packageCacheLocationAlreadyDefined;
                // Override branch: the assigned value is discarded and the preset location is
                // stored without validation; the explanatory message is set only when that
                // location is non-empty.
                if (bPackageCachePathIsDefined)
                {
                    if (!string.IsNullOrEmpty(PackageCacheSettings.s_packageCacheLocation))
                    {
                        string tempStr = string.Format(Properties.Resources.ErrorPackageCacheAlreadyDefined, PackageCacheSettings.s_packageCacheLocation);
                        this.InvalidInstallDirProgramFilesDirectoryText = tempStr;
                        s_Error = tempStr;
                    }
                    this._packageCacheDirectory = PackageCacheSettings.s_packageCacheLocation;
                    // Clearing the flag limits the override to this single assignment; later sets
                    // validate normally.
                    PackageCacheSettings.s_packageCacheLocationAlreadyDefined = false;
                    OnPropertyChanged("PackageCacheDirectory");
                }
                else
                {
                    string err = string.Empty;
                    if (!DetectIfPathIsValid(value, ref err))
                    {
                        this.InvalidInstallDirProgramFilesDirectoryText = err;
                        this._packageCacheDirectory = string.Empty;
                        s_Error = err;
                    }
                    else
                    {
                        this._packageCacheDirectory = value;
                        // A valid path also clears any earlier message so the page stops showing
                        // it.
                        this.InvalidInstallDirProgramFilesDirectoryText = string.Empty;
                        s_Error = string.Empty;
                        OnPropertyChanged("PackageCacheDirectory");
                    }
                }
            }
        }
        /// <summary>
        /// Static, so it holds the error from whichever instance set a path most recently.
        /// </summary>
        public static string s_Error = string.Empty;
    }
}
