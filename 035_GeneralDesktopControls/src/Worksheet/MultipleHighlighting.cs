using System.Collections.Generic;

namespace General.DesktopControls.Worksheet
{
    /// <summary>
    /// Highlighted rows keyed by global id, with values holding the view index. IDs are unique and
    /// kept in ascending order.
    /// </summary>
    class MultipleHighlighting
    {
        //id in global collection and index relative to current view
        private SortedList<int, int> m_highlightedItems = new SortedList<int, int>();

        public SortedList<int, int> Items
        {
            get { return m_highlightedItems; }
        }

        /// <summary>
        /// With addToSelected, clicking an id that is already highlighted toggles it off. Without
        /// it, the selection is replaced by this one row.
        /// </summary>
        public void AddItem(int index, int id, bool addToSelected)
        {
            if (addToSelected)
            {
                if (!m_highlightedItems.ContainsKey(id))
                {
                    m_highlightedItems.Add(id, index);
                }
                else
                {
                    m_highlightedItems.Remove(id);
                }
            }
            else
            {
                m_highlightedItems.Clear();
                m_highlightedItems.Add(id, index);
            }
        }

        /// <summary>
        /// Adds without toggling, so repeating an id keeps it highlighted.
        /// </summary>
        public void AddItem(int index, int id)
        {
            if (!m_highlightedItems.ContainsKey(id))
            {
                m_highlightedItems.Add(id, index);
            }
        }

        /// <summary>
        /// Keeps the highlight while Control is held so a Control+click can extend it.
        /// </summary>
        public void ClearItems(bool isControlkey)
        {
            if (!isControlkey)
            {
                m_highlightedItems.Clear();
            }
        }

        /// <summary>
        /// Re inicia apenas as posições armazenadas
        /// </summary>
        public void ClearItems()
        {
            m_highlightedItems.Clear();
        }
    }
}
