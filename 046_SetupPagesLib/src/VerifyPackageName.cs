/*
 * Decides whether a package the user adds (an .msi or .exe at AddedPackPath) may be accepted, and
 * returns a ResultSet holding a success flag and a message. VerifyExe builds a FileAttributes
 * subclass chosen by extension. It then checks that the file exists and that its identity string
 * is not already in the static list of added packages. For files whose company name passes the
 * company check, it also requires the original filename to match AddedPackRegex. Identity strings
 * join version-resource fields, and for MSI files also the ProductCode and UpgradeCode from the
 * Property table. Callers maintain the list through AddPackage and RemovePackage; VerifyExe itself
 * only adds the running executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Microsoft.Deployment.WindowsInstaller;
using System.Collections;
using WixInstallBA;

namespace SetupPagesLib
{
    public static class VerifyPackageName
    {
        /// <summary>
        /// Shared by all callers; AddPackage does not check for duplicates, and RemovePackage
        /// removes one occurrence.
        /// </summary>
        private static IList<string> m_addedPackList = new List<string>();
        public struct ResultSet
        {
            public bool result;
            public string message;

            public ResultSet(bool Result, string Message)
            {
                result = Result;
                message = Message;
            }
        }
        private static string m_path;
        public static string AddedPackPath
        {
            get { return m_path; }
            set { m_path = value; }
        }

        /// <summary>
        /// Must be set before a package is checked, because FileAttributes copies it into its own
        /// field at construction.
        /// </summary>
        private static string m_regex = string.Empty;
        public static string AddedPackRegex
        {
            get { return m_regex; }
            set { m_regex = value; }
        }
        
        public static void AddPackage(string fileID)
        {
            m_addedPackList.Add(fileID);
        }
        
        public static void RemovePackage(string fileID)
        {
            m_addedPackList.Remove(fileID);
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure wins. A file that fails the company
        /// check is accepted without the filename test, and any exception is logged and the package
        /// accepted.
        /// </summary>
        public static ResultSet VerifyExe()
        {
            try
            {
                string currentExe = Application.ExecutablePath;
                // The running executable is seeded into the list, so adding the bootstrapper
                // itself is reported as a duplicate.
                string currentFileId = GetFileID(currentExe.ToLower());
                if (!m_addedPackList.Contains(currentFileId))
                    AddPackage(currentFileId);

                FileAttributes fileattribute = GetFileAttribute(VerifyPackageName.m_path);
                // Null means the extension was neither .msi nor .exe, or the path could not be
                // examined.
                if (fileattribute == null)
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("Error: Failed to Analyse the Added Package, it should be either a .msi or .exe ", VerifyPackageName.m_path));
                    return new ResultSet(false, Properties.Resources.Error_WrongAddedPackage);
                }

                if (!fileattribute.IsValidPath())
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format(Properties.Resources.Error_WrongPath));
                    return new ResultSet(false, Properties.Resources.Error_WrongPath);
                }

                if (m_addedPackList.Contains(fileattribute.GetFileID()))
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format(Properties.Resources.Error_WrongPath));
                    return new ResultSet(false, Properties.Resources.Error_Duplicate);
                }

                // Only files whose CompanyName contains the fixed substring go on to the filename
                // test; all others are accepted here.
                if (!fileattribute.IsABentleyProduct())
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("Not a bentley product"));
                    return new ResultSet(true, string.Empty);
                }
                // IsBlackListed returns false when OriginalFilename does not match AddedPackRegex,
                // so this branch refuses those files; a match, or an exception during matching,
                // lets them pass.
                if (!fileattribute.IsBlackListed())
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format(Properties.Resources.Error_BlackListed));
                    return new ResultSet(false, Properties.Resources.Error_BlackListed);
                }
            }
            catch (System.Exception e)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("VerifyExe: Failed to Verify Added Package with Error={0}", e.Message));
            }

            return new ResultSet(true, string.Empty);
        }

        /// <summary>
        /// The extension is compared upper-cased, so .Msi and .EXE are both recognised; a null path
        /// makes ToUpper throw, which is logged and yields null, and a path with no extension
        /// yields null without error.
        /// </summary>
        private static FileAttributes GetFileAttribute(string path)
        {
            FileAttributes Attributes = null;
            try
            {
                string extention = Path.GetExtension(path);

                if (string.Compare(extention.ToUpper(), ".MSI") == 0)
                {
                    Attributes = new MsiFileAttributes(path);
                }
                if (string.Compare(extention.ToUpper(), ".EXE") == 0)
                {
                    Attributes = new ExeFileAttributes(path);
                }
            }
            catch (System.Exception e)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("GetFileAttribute: Failed to Analyse the Added Package with Error={0}", e.Message));
            }
            return Attributes;
        }

        /// <summary>
        /// Returns the identity string used for duplicate detection, or an empty string for
        /// unsupported extensions; exceptions from reading version information propagate to the
        /// caller.
        /// </summary>
        public static string GetFileID(string path)
        {
            FileAttributes Attributes = GetFileAttribute(path);
            if (Attributes != null)
                return Attributes.GetFileID();
            return string.Empty;
        }
    }

    /// <summary>
    /// MSI variant: only GetFileID differs from the base, appending the lower-cased ProductCode and
    /// UpgradeCode; the other overrides just forward.
    /// </summary>
    public class MsiFileAttributes : FileAttributes
    {
        string m_filePath;
        public MsiFileAttributes(string filePath)
        {
            m_filePath = filePath;
            m_path = filePath;
        }

        public override bool IsBlackListed()
        {
            return base.IsBlackListed();
        }

        public override bool IsABentleyProduct()
        {
            return base.IsABentleyProduct();
        }

        public override bool IsValidPath()
        {
            return base.IsValidPath();
        }

        /// <summary>
        /// For example, base ID "1.0Tool", ProductCode "{A}" and UpgradeCode "{B}" give
        /// "1.0Tool{a}{b}"; missing codes add nothing.
        /// </summary>
        public override string GetFileID()
        {
            return base.GetFileID() + GetMsiPropertyValue("ProductCode") + GetMsiPropertyValue("UpgradeCode");
        }

        /// <summary>
        /// Opens the package read-only and reads the Property table, whose query result is a flat
        /// list of Property and Value fields row after row, so each pair i, i+1 is one property.
        /// Stopping at Count - 1 keeps i + 1 in range. Returns the lower-cased value, or an empty
        /// string when the name is absent or anything fails.
        /// </summary>
        public string GetMsiPropertyValue(string propertyName)
        {
            string result = string.Empty;
            try
            {
                Database database = new Database(m_filePath, DatabaseOpenMode.ReadOnly);

                IList list = database.ExecuteQuery("SELECT * FROM Property");
                for (int i = 0; i < list.Count - 1; i = i + 2)
                {
                    string property = list[i].ToString();
                    if (propertyName == property)
                    {
                        result = list[i + 1].ToString().ToLower();
                        break;
                    }
                }
                list = null;

                database.Dispose();
            }
            catch
            {
                
            }
            return result;
        }
    }

    /// <summary>
    /// EXE variant: every override forwards to the base, so it behaves exactly like FileAttributes.
    /// </summary>
    public class ExeFileAttributes : FileAttributes
	{
        string m_filePath;
		
		public ExeFileAttributes(string filePath)
        {
            m_filePath = filePath;
            m_path = filePath;
		}
		
		public override bool IsABentleyProduct()
        {
            return base.IsABentleyProduct();
        }

        public override bool IsValidPath()
        {
            return base.IsValidPath();
        }

        public override string GetFileID()
        {
            return base.GetFileID();
        }

        public override bool IsBlackListed()
        {
            return base.IsBlackListed();
        }
	}

    /// <summary>
    /// Base checks read the Windows version resource of m_path, which each subclass constructor
    /// sets; m_regex is copied from AddedPackRegex when the object is created.
    /// </summary>
    public abstract class FileAttributes
    {
        public string m_path = string.Empty;
        public string m_regex = VerifyPackageName.AddedPackRegex;

        /// <summary>
        /// Returns false only when matching completes and OriginalFilename does not match m_regex;
        /// a match, or any exception such as a null filename or pattern, returns true.
        /// </summary>
        public virtual bool IsBlackListed()
        {
            try
            {
                if (!Regex.IsMatch(FileVersionInfo.GetVersionInfo(m_path).OriginalFilename, m_regex))
                    return false;
            }
            catch (System.Exception e)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("IsBlackListed: Black Listed Product Found, Failed with Exception={0}", e.Message));
            }
            return true;
        }

        /// <summary>
        /// A null CompanyName or an unreadable file throws, which is logged and reported as false.
        /// </summary>
        public virtual bool IsABentleyProduct()
        {
            try
            {
                if (FileVersionInfo.GetVersionInfo(m_path).CompanyName.Contains("Bentley"))
                    return true;
            }
            catch (System.Exception e)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("IsABentleyProduct: Not a valid Product, Failed to Analyse the Added Package with Error={0}", e.Message));
            }
            return false;
        }

        public virtual bool IsValidPath()
        {
            try
            {
                if (File.Exists(m_path))
                    return true;

                return false;
            }
            catch (System.Exception e)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard, string.Format("IsValidPath: Not a valid path, Failed to Analyse the Added Package with Error={0}", e.Message));
                return false;
            }
        }

        public virtual string GetFileVersion()
        {
            return FileVersionInfo.GetVersionInfo(m_path).ProductVersion;
        }

        public virtual string GetProductName()
        {
            return FileVersionInfo.GetVersionInfo(m_path).ProductName;
        }

        public virtual string GetOriginalName()
        {
            return FileVersionInfo.GetVersionInfo(m_path).OriginalFilename;
        }

        /// <summary>
        /// Concatenates ProductVersion, ProductName and OriginalFilename and trims outer
        /// whitespace; null fields contribute nothing, and a missing file throws to the caller.
        /// </summary>
        public virtual string GetFileID()
        {
            return (GetFileVersion() + GetProductName() + GetOriginalName()).Trim();
        }
    }
}
