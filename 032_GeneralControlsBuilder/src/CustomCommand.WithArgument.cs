/*
 * Wraps a typed Action<T> and an optional Func<T, bool> predicate as an ICommand, casting the
 * object parameter to T before calling either delegate; listeners learn of predicate changes only
 * when CanExecuteChangedExecute is called.
 */
using System;
using System.Windows.Input;

namespace General.ControlsBuilder
{
    public class CustomCommand<T> : ICommand
    {
        #region EventHandler

        public event EventHandler CanExecuteChanged;

        #endregion

        #region Private Fields

        private readonly Action<T> m_execute;
        private readonly Func<T, bool> m_canExecute;

        #endregion

        #region Constructor

        public CustomCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            this.m_execute = execute;
            this.m_canExecute = canExecute;
        }

        /// <summary>
        /// Passes a null predicate, so CanExecute always returns true for this command.
        /// </summary>
        public CustomCommand(Action<T> execute) : this(execute, null)
        {
        }

        #endregion

        #region Command Methods

        public bool CanExecute(object parameter)
        {
            return (m_canExecute == null || m_canExecute((T)parameter));
        }

        public void Execute(object parameter)
        {
            m_execute?.Invoke((T)parameter);
        }

        #endregion

        #region CanExecuteChanged

        /// <summary>
        /// Nothing raises CanExecuteChanged automatically; call this after any state the predicate
        /// reads has changed.
        /// </summary>
        public void CanExecuteChangedExecute()
        {
            CanExecuteChanged?.Invoke(this, new EventArgs());
        }

        #endregion
    }
}
