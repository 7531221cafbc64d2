/*
 * Adapts an IArticleViewModel to ICommand. Execute forwards to the view model's ExecuteCommand,
 * and CanExecuteChanged subscriptions go straight to CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace General.DesktopControls.PropertyEditor
{
    public class ArticleCommands : ICommand
    {
        private readonly IArticleViewModel mViewModel;

        public ArticleCommands(IArticleViewModel ViewModel)
        {
            mViewModel = ViewModel;
        }

        #region Implementation of ICommand
        /// <summary>
        /// Returns true for every parameter, so bound controls are never disabled by this command.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            mViewModel.ExecuteCommand();
        }

        #endregion

    }
}
