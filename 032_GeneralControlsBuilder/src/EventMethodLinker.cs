/*
 * Adapts a plain Action to IMethodLinker by exposing it as a parameterless command.
 */
using General.Data;
using System;
using System.Windows.Input;

namespace General.ControlsBuilder
{
    public class EventMethodLinker : IMethodLinker
    {
        #region Constructor

        private readonly Action m_action;

        public EventMethodLinker(Action action)
        {
            m_action = action;
        }

        #endregion

        #region IMethodLinker

        /// <summary>
        /// Each read builds a new CustomCommand with no predicate, so the returned command is
        /// always executable.
        /// </summary>
        ICommand IMethodLinker.Command { get => new CustomCommand(this.m_action); }

        public void ExecuteAction(ref object[] values)
        {
        }

        #endregion
    }
}
