using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace General.ControlsBuilder.RibbonToolbar
{
    /// <summary>
    /// utility class to make easier the creation of menus
    /// </summary>
    internal class TabListBuilder : IEnumerable
    {
        /// <summary>
        /// The sorted dictionary makes enumeration run by ascending tab Id, whatever order the tabs
        /// were added in.
        /// </summary>
        private readonly SortedDictionary<int, TabData> m_tabs = new SortedDictionary<int, TabData>();
        private readonly Dictionary<int, GroupData> m_groups = new Dictionary<int, GroupData>();

        /// <summary>
        /// Adds a tab to the section list.
        /// </summary>
        /// <param name="Id">the tab structure requires an unique <paramref name="Id"/></param>
        /// <param name="Tab">The tab structure that should no have previously added the groups to the group list</param>
        public void AddTab(int Id, TabData Tab)
        {
            // A duplicate tab Id throws before its groups are registered; a duplicate group Id
            // throws part way through, leaving the tab and its earlier groups stored.
            m_tabs.Add(Id, Tab);
            foreach (GroupData group in Tab.RibbonGroup)
            {
                m_groups.Add(group.Id, group);
            }
        }

        /// <summary>
        /// Adds the ribbon item to the section group indicated in the argument
        /// </summary>
        /// <param name="groupID">The section group ID, this ID must exists</param>
        /// <param name="item">The item to load on the ribbon definition</param>
        /// <exception cref="ArgumentException"></exception>
        public void AddItem(int groupID, RibbonBaseItem item)
        {
            if (m_groups.ContainsKey(groupID))
            {
                m_groups[groupID].AddItem(item);
            }
            else
            {
                throw new ArgumentException("The input item does not has a valid group. The group \""
                    + groupID + "\" does not exists");
            }
        }

        /// <summary>
        /// Marks a group with a method that is invoked when the user clicks on the small button displayed next to its
        /// title, because usually this is used to launch a dialog, the method name is "LaunchDialog" and takes no parameter,
        /// Also is made avilable an extra hint element to describe what will happen whent this is clicked
        /// </summary>
        /// <param name="groupID">The group ID that is a valid literal for an already added group</param>
        /// <param name="method">the method that will be invoked, it should not require parameters, just a method.</param>
        /// <param name="hint">The message attached to the button where this will be accessible</param>
        /// <exception cref="ArgumentException"></exception>
        public void AddGroupDialogLinker(int groupID, MethodLinker method, string hint)
        {
            if (m_groups.ContainsKey(groupID))
            {
                m_groups[groupID].AddLaunchDialogLinker(method, hint);
            }
            else
            {
                throw new ArgumentException("The launch dialog does not has a valid group. The group \""
                + groupID + "\" does not exists");
            }

        }

        /// <summary>
        /// Collection of tabs sorted by their id
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            // Yields KeyValuePair<int, TabData> entries, not TabData values.
            return m_tabs.GetEnumerator();
        }

    }
}
