using System.Collections.Generic;
using System.Windows;
using General.ControlsBuilder;
using Telerik.Windows.Controls;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Runs the action of a tab when the ribbon selects it. The tab is found by the ID that the
    /// factory keeps in its Tag; a tab without an action does nothing.
    /// </summary>
    internal class TabSelection
    {
        private readonly Dictionary<int, IMethodLinker> m_tabActions;

        public TabSelection(Dictionary<int, IMethodLinker> tabActions)
        {
            m_tabActions = tabActions;
        }

        public void SelectionChanged(object sender, RadSelectionChangedEventArgs e)
        {
            foreach (object item in e.AddedItems)
            {
                IMethodLinker action;
                if ((item as FrameworkElement)?.Tag is int id && m_tabActions.TryGetValue(id, out action))
                    action.Command.Execute(null);
            }
        }
    }
}
