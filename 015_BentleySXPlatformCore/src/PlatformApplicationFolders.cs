/*
 * Resolves the folders an application uses: the executable's base directory and its parent,
 * per-machine and per-user data folders nested as company, group and application, a temp folder,
 * and the Personal documents folder. The constructor computes every path once. The data and
 * documents folders are created then if missing, while the temp folder is created only when
 * Temporal is read.
 */
using System;
using System.IO;

namespace General.Core
  {
    public class PlatformApplicationFolders
    {
    private readonly string m_programFolder;
    private readonly string m_applicationFolder;
    private readonly string m_programData;
    private readonly string m_applicationData;
    private readonly string m_temporal;
    private readonly string m_myDocuments;
    private readonly string m_companyFolderName;
    private readonly string m_applicationFolderName;
    private readonly string m_applicationGroupName;
    private readonly bool m_multiInstances;

    private string GetApplicationFolder()
      {
      // This is the current AppDomain's base directory; ProgramFolder is its parent.
      return AppDomain.CurrentDomain.BaseDirectory;
      }

    private string GetProgramFolder()
      {
      var applicationFolder = new DirectoryInfo(GetApplicationFolder());
      return applicationFolder.Parent.FullName;
      }

    private string GetProgramData()
      {
      // The path sits under CommonApplicationData as company, group and application folders, and
      // is created if missing.
      var progDataFolder = Path.Combine(CommonApplicationData(), m_companyFolderName, m_applicationGroupName, m_applicationFolderName);
      CheckFolder(progDataFolder);
      return progDataFolder;
      }

    private string GetApplicationData()
      {
      var appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), m_companyFolderName, m_applicationGroupName, m_applicationFolderName);
      CheckFolder(appDataFolder);
      return appDataFolder;
      }

    private string GetTemporal()
      {
      // With multiInstances, a new GUID is appended to the folder name. The constructor calls this
      // once, so one object keeps one temp path while each new object gets a different one.
      var appFolderName = m_multiInstances ? m_applicationFolderName + '_' + Guid.NewGuid().ToString() : m_applicationFolderName;
      return Path.Combine(Path.GetTempPath(), m_companyFolderName, m_applicationGroupName, appFolderName);
      }

    private string GetMyDocuments()
      {
      var myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      CheckFolder(myDocumentsFolder);
      return myDocumentsFolder;
      }

    private void CheckFolder(string Folder)
      {
      if (!Directory.Exists(Folder))
        Directory.CreateDirectory(Folder);
      }

    private string CommonApplicationData()
      {
      return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
      }

    /// <summary>
    /// The name fields must be set before the Get calls below, because GetProgramData,
    /// GetApplicationData and GetTemporal build their paths from them.
    /// </summary>
    public PlatformApplicationFolders(string companyFolderName, string applicationFolderName, string applicationGroupName, bool multiInstances = false)
      {
      m_companyFolderName = companyFolderName;
      m_applicationFolderName = applicationFolderName;
      m_applicationGroupName = applicationGroupName;
      m_multiInstances = multiInstances;
      m_programFolder = GetProgramFolder();
      m_applicationFolder = GetApplicationFolder();
      m_programData = GetProgramData();
      m_applicationData = GetApplicationData();
      m_temporal = GetTemporal();
      m_myDocuments = GetMyDocuments();
      }

    public string ApplicationFolder => m_applicationFolder;

    public string ProgramFolder => m_programFolder;

    public string ProgramData => m_programData;

    public string ApplicationData => m_applicationData;

    /// <summary>
    /// Creates the temp folder on each read if it is missing; the constructor only computes this
    /// path.
    /// </summary>
    public string Temporal
      {
      get
        {
        CheckFolder(m_temporal);
        return m_temporal;
        }
      }

    public string MyDocuments => m_myDocuments;
    }
  }
