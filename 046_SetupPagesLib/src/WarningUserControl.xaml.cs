using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace SetupPagesLib
{
    /// <summary>
    /// Interaction logic for WarningUserControl.xaml
    /// </summary>
    public partial class WarningUserControl : UserControlBase
    {
        //
        // WarningViewModel DependencyProperty
        //
        public static readonly DependencyProperty WarningUserControlProperty =
                DependencyProperty.Register(
                        "WarningViewModel", typeof(WarningViewModel), typeof(WarningUserControl),
                        new PropertyMetadata(null, new PropertyChangedCallback(IsWarningViewModelSetCallBack)));
        /// <summary>
        /// Bound to the view model's ResultIsPending; the default of true means no result yet, so
        /// only a change to false hides the page.
        /// </summary>
        public static readonly DependencyProperty WarningUserControlResultProperty =
                DependencyProperty.Register(
                        "ResultIsPending", typeof(bool), typeof(WarningUserControl),
                        new PropertyMetadata(true, new PropertyChangedCallback(IsResultValueChanged)));

        public WarningUserControl()
        {
            this.InitializeComponent();
            // The three engine events below all pause on the warning page; these handlers are
            // never removed, so each instance created stays subscribed.
            WixInstallBA.WixInstallBA.SetupModel.BootStrapperApplication.Progress += BootStrapperApplication_Progress;
            WixInstallBA.WixInstallBA.SetupModel.BootStrapperApplication.ExecuteProgress += BootStrapperApplication_ExecuteProgress;
            WixInstallBA.WixInstallBA.SetupModel.BootStrapperApplication.ExecuteMsiMessage += BootStrapperApplication_ExecuteMsiMessage;
        }

        private void WarningPage_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {

            // Rebinds on every DataContext change so the callbacks below fire for the new view
            // model.
            Binding BindingToViewModel = new Binding()
            {
                Path = new PropertyPath("WarningViewModel"),
                Source = DataContext,
            };
            this.SetBinding(WarningUserControlProperty, BindingToViewModel);

            WixInstallBA.SetupViewModel setupViewModel = this.DataContext as WixInstallBA.SetupViewModel;
            // Without a SetupViewModel the result binding is skipped and the page cannot close
            // itself from the view model.
            if (setupViewModel == null)
            {
                return;
            }
            Binding BindingToResult = new Binding()
            {
                Path = new PropertyPath("ResultIsPending"),
                Source = setupViewModel.WarningViewModel,
            };
            this.SetBinding(WarningUserControlResultProperty, BindingToResult);
        }

        private static void IsWarningViewModelSetCallBack(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // if the view model is null, nothing to do.  Just bail out
            WarningViewModel VM = e.NewValue as WarningViewModel;
            if (VM == null)
            {
                return;
            }
            // A result already given means the warning needs no showing.
            if (!VM.ResultIsPending)
            {
                return;
            }
            // Only show when the BA is running with the full UI
            if (WixInstallBA.WixInstallBA.SetupModel.Display != Display.Full)
            {
                return;
            }

            // get the right instance of this class to use
            WarningUserControl STUC = d as WarningUserControl;
            if (STUC == null)
            {
                return;
            }

            // show the Warning Page
            // 'sender' is the UI control (in this case a WarningControl)
            RoutedEventArgs EventArgs = new RoutedEventArgs();
            // Opens the warning as a modal page; this makes it visible and so starts holding
            // progress.
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Modal(STUC, EventArgs, STUC.WarningPage, false);
            return;
        }

        private static void IsResultValueChanged(
                DependencyObject d,
                DependencyPropertyChangedEventArgs e)
        {
            // if this is true, nothing to do so bail out
            if ((bool)(e.NewValue ?? true))
            {
                return;
            }
            // Only hide when the BA is running with the full UI
            if (WixInstallBA.WixInstallBA.SetupModel.Display != Display.Full)
            {
                return;
            }

            // get the right instance of this class to use
            WarningUserControl WarningUC = d as WarningUserControl;
            if (WarningUC == null)
            {
                return;
            }
            // if our window isn't visible, there is nothing to do.  Just bail out
            if (!WarningUC.IsVisible)
            {
                return;
            }

            // hide the Warning Page
            // 'sender' is the UI control (in this case a WarningControl)
            RoutedEventArgs EventArgs = new RoutedEventArgs();
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(WarningUC, EventArgs, WarningUC.WarningPage, true);
            return;
        }
        private void Button_Click_WarningPageDone(object sender, RoutedEventArgs e)
        {
            // Both buttons share this handler; the check stops a second click from paging back
            // twice.
            if (this.WarningPage.IsVisible)
                WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_ModalBack(sender, e, this.WarningPage, true);
        }
        private void ButtonClick_PageChange_Cancel(object sender, RoutedEventArgs e)
        {
            WixInstallBA.WixInstallBA.SetupView.ButtonClick_PageChange_Cancel(sender, e);
        }

        /// <summary>
        /// On Page visible and not visible event we want to unblock the remaining action waiting with WaitForCancelPageSelection
        /// </summary>
        private void WarningPage_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                bool status = (bool)e.NewValue;
                if (status)
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "Set WaitWarningStart for User to select Warning Option");
                    // Reset before the engine's next progress callback so that callback blocks in
                    // WaitForCancelPageSelection.
                    _resetWarningHoldProgressEvent.Reset();
                }
                else
                {
                    WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "Set WaitWarningComplete for User to select Warning Option");
                    _resetWarningHoldProgressEvent.Set();
                }
            }
            catch
            {
                // On any failure the event is set so the install is never left blocked.
                _resetWarningHoldProgressEvent.Set();
            }
        }


        /// <summary>
        /// For the given Warning Page, wait for the user to select Next/Cancel option
        /// </summary>
        private void WaitForCancelPageSelection()
        {
            // A new stopwatch per call, so the logged time covers only this one wait.
            Stopwatch _stopwatchEntireInstallRepairTime = new Stopwatch();
            _stopwatchEntireInstallRepairTime.Reset();
            if (_stopwatchEntireInstallRepairTime.IsRunning)
                _stopwatchEntireInstallRepairTime.Stop();

            // Read from the engine's callback thread; the gate is closed exactly while the warning
            // page is shown, and it can be checked safely from any thread.
            if (!_resetWarningHoldProgressEvent.WaitOne(0))
            {
                _stopwatchEntireInstallRepairTime.Start();
                //Only wait on Warning page render
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, "WaitWarningStarted");
                // Blocks the engine's callback thread until the page is hidden; the event is
                // static, so one visible page holds progress for every instance.
                _resetWarningHoldProgressEvent.WaitOne();
            }
            if (_stopwatchEntireInstallRepairTime.IsRunning)
            {
                _stopwatchEntireInstallRepairTime.Stop();
                // Logs only when a wait happened, e.g. "WaitWarningCompleted : 1500ms" after 1.5 s
                // on the page.
                WixInstallBA.WixInstallBA.SetupModel.Engine.Log(LogLevel.Standard, string.Format("WaitWarningCompleted : {0}ms", _stopwatchEntireInstallRepairTime.ElapsedMilliseconds));
            }           
        }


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
        /// <summary>
        /// Starts signalled so progress callbacks pass through until a warning page actually
        /// becomes visible.
        /// </summary>
        private static ManualResetEvent _resetWarningHoldProgressEvent = new ManualResetEvent(true);

    }
}
