/*
 * Builds the list of languages the bundle offers, keeps the user's choice in the
 * BeSelectedLanguage bundle variable, and can restart the bundle's executable in the chosen
 * culture. Languages is filled lazily from the comma-separated BeMultiLanguages variable. Each
 * entry becomes a Language wrapping a CultureInfo, and the list is sorted by display name. The
 * constructor picks a starting selection, and setting a selection writes the variable and checks
 * whether the source executable exists, which shows the relaunch option. RelaunchCommand rebuilds
 * the earlier command line with the new culture, releases the session mutex, starts the executable
 * and shuts this instance's dispatcher down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using WixInstallBA;
using System.ComponentModel;
using System.Windows.Threading;
using System.Globalization;
using System.Diagnostics;
using System.IO;


namespace SetupPagesLib
    {
    class LanguageSelectionViewModel : SetupNotifyPropertyChanged
        {

        /// <summary>
        /// Null until the Languages getter first runs, then reused for the lifetime of the view
        /// model.
        /// </summary>
        private List<Language> m_languages;
        /// <summary>
        /// SelectedLanguage has no backing field: this bundle variable holds the choice and is read
        /// again on every get.
        /// </summary>
        private const string SELECTED_LANGUAGE = "BeSelectedLanguage";
        /// <summary>
        /// Stays Hidden until CheckRelaunchCapability finds the source executable on disk.
        /// </summary>
        private Visibility m_isRelaunchAllowed = System.Windows.Visibility.Hidden;
        /// <summary>
        /// Filled by CheckRelaunchCapability and used as the file name when relaunching.
        /// </summary>
        private string m_exeFilePath = "";

        public LanguageSelectionViewModel()
            {
            // The selection falls back in order: the BeBundleCulture value, then "en", then the
            // first sorted entry. Because the variable does not match yet, the first successful
            // assignment also runs CheckRelaunchCapability.
            if(this.Languages.Count > 0)
                {
                if(this.SelectedLanguage == null)
                    {
                    string currentUILanguage = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("BeBundleCulture");
                    if(!string.IsNullOrEmpty(currentUILanguage))
                        {
                        // This compares the two names after lowercasing both. For example, a
                        // BeBundleCulture of "DE" selects the entry whose BentleyName is "de".
                        Language currentLanguage = this.Languages.FirstOrDefault(l => l.BentleyName.ToLower() == currentUILanguage.ToLower());
                        if(currentLanguage != null)
                            this.SelectedLanguage = currentLanguage;
                        }
                    }

                if(this.SelectedLanguage == null)
                    {
                    Language englishOfUS = this.Languages.FirstOrDefault(l => l.BentleyName.ToLower() == "en");
                    if(englishOfUS != null)
                        this.SelectedLanguage = englishOfUS;
                    }

                // Languages is sorted by display name, so this is the alphabetically first
                // language, not the first one listed in BeMultiLanguages.
                if(this.SelectedLanguage == null)
                    this.SelectedLanguage = this.Languages[0];
                }

            }


        public Visibility IsMultiLingual
            {
            get
                {
                string multiLanguages = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("BeMultiLanguages");
                // Visible whenever the variable has any text, even if it names a single language.
                if (!string.IsNullOrEmpty (multiLanguages))
                    return System.Windows.Visibility.Visible;

                return System.Windows.Visibility.Collapsed;
                }
            }


        public List<Language> Languages
            {
            get
                {
                // The lock keeps two callers from building the list at the same time.
                lock(this)
                    {
                    if(this.m_languages == null)
                        {
                        this.m_languages = new List<Language>();
                        string[] languages = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable ("BeMultiLanguages").Split (new char[]{ ','});
                        foreach (string language in languages)
                            {
                            try
                                {
                                // A name that the Language constructor rejects is logged and
                                // skipped, so the list can be shorter than the variable's entry
                                // count.
                                this.m_languages.Add(new Language(language));
                                }
                            catch (Exception e)
                                {
                                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Error, string.Format("Failed to add language {0} to the list. Error {1}", language, e));
                                }
                            }

                        this.m_languages.Sort((l1, l2) => string.Compare(l1.Name, l2.Name));
                        }

                    return this.m_languages;

                    }
                }
            }

        public Language SelectedLanguage
            {
            get
                { 
                // Returns null when the stored variable matches no entry. The comparison ignores
                // case.
                return this.Languages.FirstOrDefault(l => string.Equals(l.BentleyName, WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable (SELECTED_LANGUAGE), StringComparison.OrdinalIgnoreCase));
                }

            set
                {
                // Unlike the getter, this comparison is case-sensitive. The variable is written
                // and relaunch is rechecked only when the name differs.
                if(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable (SELECTED_LANGUAGE) != value.BentleyName)
                    {
                    WixInstallBA.WixInstallBA.SetupModel.SetStringVariable(SELECTED_LANGUAGE, value.BentleyName);
                    CheckRelaunchCapability();
                    }
                }
            }

        public Visibility IsRelaunchAllowed
            {
            get
                {
                return m_isRelaunchAllowed;
                }

            private set
                {
                m_isRelaunchAllowed = value;
                this.OnPropertyChanged("IsRelaunchAllowed");
                }
            }


        /// <summary>
        /// Relaunch visibility can only rise to Visible here. An early return leaves whatever value
        /// was set before.
        /// </summary>
        private void CheckRelaunchCapability()
            {
            m_exeFilePath = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable ("WixBundleSourceProcessPath");
            if(string.IsNullOrEmpty(m_exeFilePath))
                {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format ("There is no value for WixBundleSourceProcessPath"));
                return;
                }

             WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format ("Value for WixBundleSourceProcessPath is {0}", m_exeFilePath));

             if (!File.Exists(m_exeFilePath))
                {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format ("WixBundleSourceProcessPath file do not exist here {0}", m_exeFilePath));
                return;
                }

             this.IsRelaunchAllowed = System.Windows.Visibility.Visible;

            }


         private RelayCommand m_relaunchCommand;
         public RelayCommand RelaunchCommand
             {
                get
                    {
                    if (m_relaunchCommand == null)
                        {
                        // The command is created on first access and the same instance is returned
                        // afterwards.
                        m_relaunchCommand = new RelayCommand (
                            (param) =>
                                {
                                string commad = GetCommandWithoutLanguage();
                                // For example, earlier arguments "/passive" with German selected
                                // give "/passive BeBundleCulture=de".
                                commad = commad + " " + string.Format("BeBundleCulture={0}", this.SelectedLanguage.BentleyName);
                                string logPath = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable ("WixBundleLog");
                                if(!string.IsNullOrEmpty(logPath))
                                    commad = commad + " " + string.Format("/l \"{0}\"", logPath.Replace("\"", string.Empty));

                                Process exe = new Process ();
                                exe.StartInfo.FileName = m_exeFilePath;
                                exe.StartInfo.Arguments = commad;
                                exe.StartInfo.UseShellExecute = true;
                                WixInstallBA.WixInstallBA.SetupModel.Engine.Log (LogLevel.Standard, string.Format ("Relaunch with {0} {1}", m_exeFilePath, commad));
                                // The mutex is released before Start, so it is already free when
                                // the new process runs. This instance then shuts down its
                                // dispatcher.
                                SessionMutex.GetSessionMutex().ReleaseMutex();
                                exe.Start();
                                WixInstallBA.WixInstallBA.WixInstallBADispatcher.InvokeShutdown ();

                                }
                            );
                        }

                    return m_relaunchCommand;
                    }
             }


         /// <summary>
         /// Rejoins the earlier arguments, dropping any that begin with BeBundleCulture= in any
         /// case. An argument containing a space has its quotes stripped and is re-wrapped, so
         /// ["-quiet", "BeBundleCulture=fr", "DIR=C:\My Dir"] becomes -quiet "DIR=C:\My Dir".
         /// </summary>
         private string GetCommandWithoutLanguage()
            {

             string[] earlierCommand = WixInstallBA.WixInstallBA.SetupModel.Command.GetCommandLineArgs();
             // With no earlier arguments, the relaunch line holds only the culture and log
             // options.
             if(earlierCommand == null || earlierCommand.Count() == 0)
                return "";


             WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format ("GetCommandWithoutLanguage: Previous set of commands {0}", string.Join(" ", earlierCommand.ToArray())));

             List<String> newCommand = new List<string> ();
             foreach (string command in earlierCommand)
                {
                    if (!command.StartsWith ("BeBundleCulture=", StringComparison.InvariantCultureIgnoreCase))
                        newCommand.Add (command.Contains(" ") ? "\"" + command.Replace("\"", string.Empty) + "\"" : command);
                }

            string newCommmandLine = string.Join (" ", newCommand.ToArray());
            WixInstallBA.WixInstallBA.SetupModel.Engine.Log (LogLevel.Standard, string.Format ("GetCommandWithoutLanguage: New set of commands {0}", newCommmandLine));
            return newCommmandLine;
            }
        }

    class Language
        {

        /// <summary>
        /// Holds the raw entry from BeMultiLanguages. It is what gets stored in BeSelectedLanguage
        /// and passed as BeBundleCulture.
        /// </summary>
        public string BentleyName { get; private set; }
        public CultureInfo CultureInfo { get; private set; }

        public Language(string languageName)
            {
            this.BentleyName = languageName;
            // The CultureInfo constructor throws for a name it does not recognise, and Languages
            // catches that to skip the entry.
            this.CultureInfo = new CultureInfo(languageName);
            }
        public string Name
            {
            get
                {
                // Languages sorts on this display name.
                return this.CultureInfo.DisplayName;
                }
            }
        }
    }
