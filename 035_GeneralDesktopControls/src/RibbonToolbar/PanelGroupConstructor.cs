using System.Collections.Generic;
using System.Linq;
using General.ControlsBuilder.RibbonToolbar;

namespace General.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// Splits the items of a collapsible panel into the panels the factory lays out: the items that
    /// name the same button group share one panel, placed where the first of them stands, and an
    /// item without a button group stands alone.
    /// </summary>
    internal class PanelGroupConstructor
    {
        private readonly List<RibbonItemsPanel> m_panels = new List<RibbonItemsPanel>();

        public IReadOnlyList<RibbonItemsPanel> Panels => m_panels;

        public void Construct(RibbonGroupedItems items)
        {
            m_panels.Clear();
            foreach (RibbonBaseItem item in items)
            {
                RibbonItemsPanel panel = item.HasGroup ? m_panels.FirstOrDefault(p => p.GroupName == item.GroupName) : null;
                if (panel == null)
                {
                    panel = new RibbonItemsPanel(item.HasGroup ? item.GroupName : null);
                    m_panels.Add(panel);
                }
                panel.Add(item);
            }
        }
    }

    /// <summary>
    /// The items of one panel, in description order.
    /// </summary>
    internal class RibbonItemsPanel
    {
        private readonly List<RibbonBaseItem> m_items = new List<RibbonBaseItem>();

        public RibbonItemsPanel(string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; }

        public IReadOnlyList<RibbonBaseItem> Items => m_items;

        public RibbonBaseItem FirstItem => m_items[0];

        public void Add(RibbonBaseItem item) => m_items.Add(item);
    }
}
