/*
 * Collects a whole ribbon description: tabs and quick-access items produced by callbacks, resource
 * dictionaries, a backstage-open action and a tab strip structure, each exposed through a matching
 * getter. Tabs and quick-access items are built by handing an empty list to the callback and
 * storing what it added as an array. Each such call therefore replaces the previous set rather
 * than appending to it.
 */
using System.Collections.Generic;
using System.Linq;

using General.ControlsBuilder.ControlArray;

namespace General.ControlsBuilder.RibbonToolbar
{
    public class RibbonToolbarStructure
    {
        private RibbonTab[] m_tabs;
        private RibbonBaseItem[] m_quickAccessItems;
        private readonly List<ResourceDictionaryUri> m_resources = new List<ResourceDictionaryUri>();
        private IMethodLinker m_backstageOpen;
        private ControlArrayStructure m_tabStripStructure;

        public void AddBackstageOpenAction(IMethodLinker backstageOpenAction)
        {
            m_backstageOpen = backstageOpenAction;
        }

        public void AddTabs(RibbonTabAdding TabAdding)
        {
            // A null callback leaves the current tabs unchanged, so Items stays null if no
            // callback was ever given.
            if (TabAdding != null)
            {
                var result = new List<RibbonTab>();
                TabAdding(result);
                m_tabs = result.ToArray();
            }
        }

        public void AddQuickAccessItems(RibbonItemAdding ItemsAdding)
        {
            if (ItemsAdding != null)
            {
                var result = new List<RibbonBaseItem>();
                ItemsAdding.Invoke(result);
                m_quickAccessItems = result.ToArray();
            }
        }

        public void AddTabStripStructure(ControlArrayStructure structure)
        {
            m_tabStripStructure = structure;
        }

        public RibbonBaseItem[] QuickAccessItems
        {
            get
            {
                return m_quickAccessItems;
            }
        }

        public RibbonTab[] Items 
        {
            get
            {
                return m_tabs;
            }
        }

        public void AddResourceDictionary(ResourceDictionaryUri resourceDictionary)
        {
            // Dictionaries accumulate across calls, and duplicates are kept.
            m_resources.Add(resourceDictionary);
        }

        public List<ResourceDictionaryUri> ResourceDictionaries
        {
            get
            {
                // Returns the live list itself, so additions made through this getter also land in
                // the structure.
                return m_resources;
            }
        }

        public IMethodLinker BackstageOpen
        {
            get
            {
                return m_backstageOpen;
            }
        }

        public ControlArrayStructure TabStripStructure
        {
            get
            {
                return m_tabStripStructure;
            }
        }
    }
}
