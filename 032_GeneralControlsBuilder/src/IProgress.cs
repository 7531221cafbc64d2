/*
 * Contract for a reported task that a progress view can show and cancel. The title, description,
 * progress, type, details and messages are settable state. Each Notify* property holds an Action
 * that an implementation can invoke to tell a view which part changed. Cancellation is exposed
 * through the Cancel method, the OnCancel event and IsCancelled, alongside Activate and
 * Deactivate.
 */
using System;

namespace General.ControlsBuilder
{
    public interface IProgress
    {
        TaskType Type { get; set; }

        /// <summary>
        /// Title of task.
        /// </summary>
        string Title { get; set; }

        string Description { get; set; }
        double Progress { get; set; }
        event ProccessCanceledDelegate OnCancel;

        /// <summary>
        /// Returns the current Value of the progress Bar.
        /// </summary>
        double Value { get; }

        Action NotifyDescriptionHasChanged { get; set;}
        Action NotifyProgressHasChanged { get; set; }
        Action NotifyTypeHasChanged { get; set; }
        Action NotifyTitleHasChanged { get; set; }
        Action NotifyDetailsHasChanged { get; set; }
        Action NotifyCancel { get; set; }
        Action NotifyCancelEnabled { get; set; }
        Action NotifyStartActivate { get; set; }
        Action NotifyDeactive { get; set; }
        Action NotifyFinished { get; set; }
        Action NotifyHasError { get; set; }
        Action CancellationFinished { get; set; }

        void Cancel();

        void Deactivate();

        void Activate();
        bool IsCancelled { get; }

        string ErrorMessage { get; set; }
        string SuccessfulMessage { get; set; }

        string[] Details { get; set; }
        bool DisplayDetails { get; set; }
    }

    /// <summary>
    /// Determinate tasks have measurable progress and Indeterminate tasks do not; Determinate is
    /// the zero default.
    /// </summary>
    public enum TaskType
    {
        Determinate,
        Indeterminate
    }
}
