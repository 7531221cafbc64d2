/*
 * Parameterless counterpart of the generic command: the object parameter given to CanExecute and
 * Execute is ignored, and the stored Action and optional Func<bool> are invoked directly.
 */
using System;
using System.Windows.Input;

namespace General.ControlsBuilder
{
    /// <summary>
    /// The Custom Command implementation without arguments.
    /// </summary>
    public class CustomCommand : ICommand
    {
        #region EventHandler

        public event EventHandler CanExecuteChanged;

        #endregion

        #region Private Fields

        private readonly Action m_execute;
        private readonly Func<bool> m_canExecute;

        #endregion

        #region Constructor

        public CustomCommand(Action execute, Func<bool> canExecute)
        {
            this.m_execute = execute;
            this.m_canExecute = canExecute;
        }

        /// <summary>
        /// Leaves m_canExecute null, which CanExecute treats as always executable.
        /// </summary>
        public CustomCommand(Action execute)
        {
            this.m_execute = execute;
        }

        #endregion

        #region Command Methods

        public bool CanExecute(object parameter)
        {
            return (m_canExecute == null || m_canExecute());
        }

        public void Execute(object parameter)
        {
            // A null action makes Execute a no-op rather than throwing.
            m_execute?.Invoke();
        }

        #endregion

        #region CanExecuteChanged

        /// <summary>
        /// Must be called by hand whenever the predicate's result may have changed.
        /// </summary>
        public void CanExecuteChangedExecute()
        {
            CanExecuteChanged?.Invoke(this, new EventArgs());
        }

        #endregion
    }
}
