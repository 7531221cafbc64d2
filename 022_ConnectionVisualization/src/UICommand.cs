/*
 * Wraps two delegates as a WPF ICommand. The view model supplies the action and, if it chooses, a
 * test that decides whether the command is enabled.
 */
using System;
using System.Windows.Input;

namespace ConnectionVisualization
{
    /// <summary>
    /// Command that calls back the view model; without a CanExecute callback it can always run.
    /// </summary>
    public class UICommand : ICommand
    {
        private readonly Action<object> mExecute;
        private readonly Func<object, bool> mCanExecute;

        public UICommand(Action<object> Execute)
            : this(Execute, null)
        {
        }

        public UICommand(Action<object> Execute, Func<object, bool> CanExecute)
        {
            mExecute = Execute;
            mCanExecute = CanExecute;
        }

        /// <summary>
        /// Subscribers are forwarded to CommandManager.RequerySuggested, so WPF checks CanExecute
        /// again on its own requery events and this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            // When no test was given, the command is always enabled.
            return mCanExecute == null || mCanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            // Execute does not call CanExecute itself; it runs the action even if the test would
            // return false.
            mExecute(parameter);
        }
    }
}
