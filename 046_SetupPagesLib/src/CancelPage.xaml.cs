/*
 * Holds the bootstrapper engine's progress callbacks while the cancel confirmation page is
 * visible. A static ManualResetEvent acts as a gate. IsVisibleChanged closes the gate when the
 * page appears and opens it when the page hides. The Progress, ExecuteProgress and
 * ExecuteMsiMessage handlers each call WaitForCancelPageSelection, which blocks the calling engine
 * thread until the gate opens. The same visibility change turns the view model's IsCancelEnabled
 * flag off and on.
 */
namespace SetupPagesLib
{
    using System;
    using System.Diagnostics;
    using System.Threading;

    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

    using WixInstallBA;
    /// <summary>
    /// Interaction logic for CancelUserControl.xaml
    /// </summary>
    public partial class CancelUserControl
    {
        /// <summary>
        /// Shared by all instances: signalled lets engine callbacks run, reset makes them block. It
        /// starts signalled, so nothing is held before the page is first shown.
        /// </summary>
        private static ManualResetEvent _resetCancelHoldProgressEvent = new ManualResetEvent(true);
        public CancelUserControl()
        {
            this.InitializeComponent();

            WixInstallBA.SetupModel.BootStrapperApplication.Progress += BootStrapperApplication_Progress;
            WixInstallBA.SetupModel.BootStrapperApplication.ExecuteProgress += BootStrapperApplication_ExecuteProgress;
            WixInstallBA.SetupModel.BootStrapperApplication.ExecuteMsiMessage += BootStrapperApplication_ExecuteMsiMessage;            
        }

        protected virtual void ButtonClick_PageChange_CancelNo(object sender, System.Windows.RoutedEventArgs e)
        {
            // Does not open the gate itself. IsVisibleChanged opens it once the page is no longer
            // visible.
            WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(sender, e, CancelPage, true);            
        }

        /// <summary>
        /// Update the safety menu for user cancelling. Use more safe cancel if we are in a state where it is not safe to cancel.
        /// </summary>        
        private void CancelPage_IsVisibleChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Closes the gate when the page appears and opens it when the page hides.
                if ((bool)e.NewValue)
                {
                    WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "Set WaitCancelStart for User to select Cancel Option");
                    _resetCancelHoldProgressEvent.Reset();
                    WixInstallBA.SetupViewModel.IsCancelEnabled = false;
                }
                else
                {
                    WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "Set WaitCancelComplete for User to select Cancel Option");
                    _resetCancelHoldProgressEvent.Set();
                    WixInstallBA.SetupViewModel.IsCancelEnabled = true;
                }

                // During AttemptPreDepChainShutDown, cancel stays disabled even after the page
                // closes.
                if (WixInstallBA.SetupViewModel.InstallState == InstallState.AttemptPreDepChainShutDown)
                    WixInstallBA.SetupViewModel.IsCancelEnabled = false;
            }
            catch
            {
                // Opens the gate on any failure so engine threads are not left blocked.
                _resetCancelHoldProgressEvent.Set();
            }
        }

        private void WaitForCancelPageSelection()
        {
            Stopwatch watch = new Stopwatch();
            watch.Reset();
            if (watch.IsRunning)
                watch.Stop();

            // Read from the engine's callback thread; the gate is closed exactly while the cancel
            // page is shown, and it can be checked safely from any thread.
            if (!_resetCancelHoldProgressEvent.WaitOne(0))
            {
                watch.Start();
                WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "WaitCancelStarted");
                // Blocks with no timeout until the page hides. The elapsed time is logged in
                // milliseconds below.
                _resetCancelHoldProgressEvent.WaitOne();
            }

            if (watch.IsRunning)
            {
                watch.Stop();
                WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format("WaitCancelCompleted : {0}", watch.ElapsedMilliseconds));
            }
        }

        /// <summary>
        /// Each engine callback pauses here, holding install progress while the user decides.
        /// </summary>
        private void BootStrapperApplication_Progress(object sender, ProgressEventArgs e)
        {
            WaitForCancelPageSelection();
        }

        private void BootStrapperApplication_ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
        {
            WaitForCancelPageSelection();
        }

        private void BootStrapperApplication_ExecuteProgress(object sender, ExecuteProgressEventArgs e)
        {
            WaitForCancelPageSelection();
        }
    }
}
