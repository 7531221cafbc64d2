/*
 * Collects the objects added, modified and deleted in a worksheet edit, in three separate lists
 * that callers append to and read back as read-only collections. The constructor copies any given
 * arrays into new lists, so later changes to those arrays do not show here.
 */
using System.Collections.Generic;

namespace General.ControlsBuilder.Worksheet
{
    public class DataChangedItemsInfo
    {
        /// <summary>
        /// Starts with three empty lists.
        /// </summary>
        public DataChangedItemsInfo() : this(null, null, null)
        {
        }

        public DataChangedItemsInfo(object[] added, object[] modified, object[] deleted)
        {
            m_added = added != null ? new List<object>(added) : new List<object>();
            m_modified = modified != null ? new List<object>(modified) : new List<object>();
            m_deleted = deleted != null ? new List<object>(deleted) : new List<object>();
        }

        /// <summary>
        /// Appends items in the given order and keeps duplicates.
        /// </summary>
        public void AddNew(params object[] items)
        {
            foreach (var item in items)
            {
                m_added.Add(item);
            }
        }

        public void AddModified(params object[] items)
        {
            foreach (var item in items)
            {
                m_modified.Add(item);
            }
        }

        public void AddDeleted(params object[] items)
        {
            foreach (var item in items)
            {
                m_deleted.Add(item);
            }
        }

        /// <summary>
        /// These return the live lists, so items added later also appear in collections already
        /// handed out.
        /// </summary>
        public IReadOnlyCollection<object> Added { get { return m_added; } }

        public IReadOnlyCollection<object> Modified { get { return m_modified; } }

        public IReadOnlyCollection<object> Deleted { get { return m_deleted; } }

        private readonly List<object> m_added;
        private readonly List<object> m_modified;
        private readonly List<object> m_deleted;
    }
}
