/*
 * Event arguments carrying the objects added, modified and deleted in a worksheet change, as
 * read-only collections stored exactly as passed. DataChangedItemsInfo exposes collections of the
 * same type, so its Added, Modified and Deleted can be passed straight to this constructor.
 */
using System;
using System.Collections.Generic;

namespace General.ControlsBuilder.Worksheet
{
    public class WorksheetDataChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Arguments are kept by reference with no null checks, so a null collection is returned as
        /// null.
        /// </summary>
        public WorksheetDataChangedEventArgs(IReadOnlyCollection<object> added, IReadOnlyCollection<object> modified, IReadOnlyCollection<object> deleted)
        {
            m_added = added;
            m_modified = modified;
            m_deleted = deleted;
        }

        public IReadOnlyCollection<object> Deleted
        {
            get
            {
                return m_deleted;
            }
        }

        public IReadOnlyCollection<object> Modified
        {
            get
            {
                return m_modified;
            }
        }

        public IReadOnlyCollection<object> Added
        {
            get
            {
                return m_added;
            }
        }

        private readonly IReadOnlyCollection<object> m_added;
        private readonly IReadOnlyCollection<object> m_modified;
        private readonly IReadOnlyCollection<object> m_deleted;
    }
}
