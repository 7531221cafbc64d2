/*
 * Shows a modal page listing running applications and turns its Retry and Cancel buttons into a
 * result for RunningAppsViewModel. The constructor records the UI dispatcher and the instance in
 * statics. ShowRunningApps, which any thread can call, posts the view-model binding and the modal
 * page change to the UI thread of the most recently constructed control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using WixInstallBA;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for RunningProcessesUserControl.xaml
    /// </summary>
    public partial class RunningProcessesUserControl : UserControlBase
    {
        RunningAppsViewModel m_runningAppsViewModel;
        static Dispatcher sUIThread;
        static RunningProcessesUserControl sRunningAppView;

        public RunningProcessesUserControl()
        {
            InitializeComponent();
            sUIThread = Dispatcher.CurrentDispatcher;
            sRunningAppView = this;
        }

        /// <summary>
        /// If the rescan leaves no applications, the waiting side is released with COMPLETED and
        /// the modal page is closed; otherwise the page stays open with the refreshed list.
        /// </summary>
        private void Retry_Click(object sender, RoutedEventArgs e)
        {
            if (m_runningAppsViewModel != null)
            {

                m_runningAppsViewModel.ReScan();

                if (m_runningAppsViewModel.Applications.Count == 0)
                {
                    m_runningAppsViewModel.Complete();
                    ButtonClick_PageChange_ModalBack(this, null, RunningProcessesPage);
                }

            }
        }

        /// <summary>
        /// The waiting side is released with CANCELLED before the application cancel runs.
        /// </summary>
        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            if (m_runningAppsViewModel != null)
                m_runningAppsViewModel.Cancel();

            ButtonClick_CancelApplication(sender, e);
        }

        /// <summary>
        /// BeginInvoke returns at once; nothing is shown if no control has been constructed yet.
        /// </summary>
        public static void ShowRunningApps(RunningAppsViewModel runningApps)
        {
            if (sRunningAppView != null)
            {
                sUIThread.BeginInvoke(new Action(() =>
                {
                    sRunningAppView.m_runningAppsViewModel = runningApps;
                    sRunningAppView.DataContext = runningApps;

                    WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Modal(sRunningAppView, null, sRunningAppView.RunningProcessesPage, true);
                }));
            }
        }

    }
}
