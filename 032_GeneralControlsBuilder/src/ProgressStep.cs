/*
 * Wraps another IProgress and maps this step's 0 to 1 progress onto a sub-range of the wrapped
 * one, so several steps can share one progress display. Create returns null for a null wrapped
 * progress, so callers must check the result. Most other members pass straight through to the
 * wrapped object, while cancellation from the wrapped object is re-raised as this object's own
 * OnCancel event.
 */
using System;

namespace General.ControlsBuilder {
    public class ProgressStep: IProgress {
        private readonly double m_initial;
        private readonly double m_final;
        private readonly IProgress m_progress;

        /// <summary>
        /// The constructor is private; Create guards the null case because the subscription below
        /// would throw on a null progress.
        /// </summary>
        private ProgressStep(double initial, double final, IProgress progress) {
            m_initial = initial;
            m_final = final;
            m_progress = progress;
            // Subscribing here means a cancel on the wrapped progress reaches OnCancel subscribers
            // of this step.
            m_progress.OnCancel += Progress_OnCancel;
        }

        private void Progress_OnCancel() {
            Cancel();
        }

        public static ProgressStep Create(double initial, double final, IProgress progress) {
            if (progress == null) {
                return null;
            }
            return new ProgressStep(initial, final, progress);
        }

        #region IProgress Members

        public void Activate() {
            m_progress.Activate();
        }

        /// <summary>
        /// Raises only this object's OnCancel; the wrapped progress is not told to cancel, and
        /// IsCancelled still reads its state.
        /// </summary>
        public void Cancel() {
            if (OnCancel != null) {
                OnCancel();
            }
        }

        /// <summary>
        /// Get and set both act on the wrapped progress; nothing is stored on this object.
        /// </summary>
        public Action CancellationFinished {
            get {
                return m_progress.CancellationFinished;
            }
            set {
                m_progress.CancellationFinished = value;
            }
        }

        public void Deactivate() {
            m_progress.Deactivate();
        }

        public string Description {
            get {
                return m_progress.Description;
            }
            set {
                m_progress.Description = value;
            }
        }

        public string ErrorMessage {
            get {
                return m_progress.ErrorMessage;
            }
            set {
                m_progress.ErrorMessage = value;
            }
        }

        public bool IsCancelled {
            get {
                return m_progress.IsCancelled;
            }
        }

        public Action NotifyDeactive {
            get {
                return m_progress.NotifyDeactive;
            }
            set {
                m_progress.NotifyDeactive = value;
            }
        }

        public Action NotifyDescriptionHasChanged {
            get {
                return m_progress.NotifyDescriptionHasChanged;
            }
            set {
                m_progress.NotifyDescriptionHasChanged = value;
            }
        }

        public Action NotifyFinished {
            get {
                return m_progress.NotifyFinished;
            }
            set {
                m_progress.NotifyFinished = value;
            }
        }

        public Action NotifyHasError {
            get {
                return m_progress.NotifyHasError;
            }
            set {
                m_progress.NotifyHasError = value;
            }
        }

        public Action NotifyProgressHasChanged {
            get {
                return m_progress.NotifyProgressHasChanged;
            }
            set {
                m_progress.NotifyProgressHasChanged = value;
            }
        }

        public Action NotifyStartActivate {
            get {
                return m_progress.NotifyStartActivate;
            }
            set {
                m_progress.NotifyStartActivate = value;
            }
        }

        public Action NotifyTitleHasChanged {
            get {
                return m_progress.NotifyTitleHasChanged;
            }
            set {
                m_progress.NotifyTitleHasChanged = value;
            }
        }

        public Action NotifyTypeHasChanged {
            get {
                return m_progress.NotifyTypeHasChanged;
            }
            set {
                m_progress.NotifyTypeHasChanged = value;
            }
        }

        public event ProccessCanceledDelegate OnCancel;

        /// <summary>
        /// Setting maps linearly into the range: with initial 0.2 and final 0.6, a value of 0.5
        /// stores 0.4 in the wrapped progress. Reading returns the wrapped absolute value, so it
        /// gives back 0.4, not 0.5.
        /// </summary>
        public double Progress {
            get {
                return Value;
            }
            set {
                // Values outside 0 to 1 are not clamped and land outside the range, e.g. 1.5 with
                // 0.2 to 0.6 gives 0.8.
                m_progress.Progress = m_initial + (m_final - m_initial) * value;
            }
        }

        public string SuccessfulMessage {
            get {
                return m_progress.SuccessfulMessage;
            }
            set {
                m_progress.SuccessfulMessage = value;
            }
        }

        public string Title {
            get {
                return m_progress.Title;
            }
            set {
                m_progress.Title = value;
            }
        }

        public TaskType Type {
            get {
                return m_progress.Type;
            }
            set {
                m_progress.Type = value;
            }
        }

        /// <summary>
        /// Value is the wrapped progress's absolute position, the same number the Progress getter
        /// returns.
        /// </summary>
        public double Value {
            get {
                return m_progress.Progress;
            }
        }

        /// <summary>
        /// These members, down to NotifyCancelEnabled, are stored on this object only and are not
        /// forwarded to the wrapped progress.
        /// </summary>
        public Action NotifyDetailsHasChanged { get; set; }

        public string[] Details { get; set; }

        public bool DisplayDetails { get; set; }
        public bool IsCloseWhenFinished { get; set; }
        public Action NotifyCancel { get; set; }

        public Action NotifyCancelEnabled { get; set; }

        #endregion IProgress Members
    }
}
