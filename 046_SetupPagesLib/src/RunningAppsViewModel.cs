/*
 * Carries the list of running applications and hands the user's decision from the UI thread to a
 * thread blocked in Wait. Complete or Cancel stores a RunningAppResult and signals a
 * ManualResetEvent, after which Wait returns that result.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace SetupPagesLib
{
    public class RunningAppsViewModel
    {
        private System.Action m_rescanAction;
        RunningAppResult m_result;
        ObservableCollection<RunningApp> m_runningApps;
        /// <summary>
        /// Static and replaced by every constructor, so all instances signal and wait on the newest
        /// one's event; being manual-reset, once set it lets every later Wait return at once.
        /// </summary>
        static ManualResetEvent sResetEvent = new ManualResetEvent(false);

        public RunningAppsViewModel(System.Action rescanAction)
        {
            sResetEvent = new ManualResetEvent(false);
            m_rescanAction = rescanAction;
        }

        public ObservableCollection<RunningApp> Applications
        {
            get
            {
                if(m_runningApps == null)
                    m_runningApps = new ObservableCollection<RunningApp>();
                return m_runningApps;
            }
        }

        /// <summary>
        /// Empties the list, then runs the supplied action; Retry_Click reads Count right after, so
        /// whatever the action adds synchronously decides whether the page closes. Exceptions are
        /// logged, not rethrown.
        /// </summary>
        public void ReScan()
        {
            try
            {
                Applications.Clear();
                m_rescanAction();
            }
            catch(Exception ex)
            {
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Error, string.Format("Failed rescan with error {0}", ex));
            }
        }

        public void Complete()
        {
            // The result is written before Set, so Wait reads it only after being released.
            m_result = RunningAppResult.COMPLETED;
            sResetEvent.Set();
        }

        public void Cancel()
        {
            m_result = RunningAppResult.CANCELLED;
            sResetEvent.Set();
        }

        public RunningAppResult Wait()
        {
            sResetEvent.WaitOne();
            return m_result;
        }

    }

    public enum RunningAppResult
    {
        COMPLETED,
        CANCELLED,
    }

    public class RunningApp
    {
        public string Name { get; set; }
        public int ProcessId { get; set; }
    }
}
