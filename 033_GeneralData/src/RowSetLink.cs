using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Row set of a table link. It starts with the rows of the linked (parent) table and shares
    /// that table's RowsHandler, so rows keep their ids. Rows the parent deletes leave this set;
    /// rows the parent adds are announced through onChange. Rows added or deleted here touch the
    /// handler only when the parent does not hold them.
    /// </summary>
    internal class RowSetLink : IRowSet
    {
        private readonly ITable m_parent;
        private readonly RowsHandler m_rowsH;
        private readonly InsertOrDeleteOnTableLinkDelegate m_onChange;
        private readonly HashSetList<Guid> m_rows = new HashSetList<Guid>();
        private readonly List<IRowSet> m_children = new List<IRowSet>();

        public RowSetLink(ITable parent, InsertOrDeleteOnTableLinkDelegate onChange)
        {
            m_parent = parent;
            m_rowsH = parent.RowsHandler;
            m_onChange = onChange;
            foreach (Guid guid in parent.RowSet)
                m_rows.Add(guid);
            parent.RowSet.AddChild(this);
            parent.OnTableChange += ParentIsChanging;
        }

        private void ParentIsChanging(TableChangeType type, Guid guid, int id)
        {
            if (type == TableChangeType.AddRow)
                m_onChange?.Invoke(type, guid, id);
        }

        public Guid Append()
        {
            Guid guid = m_rowsH.Append();
            m_rows.Add(guid);
            return guid;
        }

        /// <summary>
        /// False when the row is already here; Guid.Empty as reference appends at the end.
        /// </summary>
        public bool Add(Guid guid, int id, Guid reference)
        {
            if (m_rows.Contains(guid))
                return false;
            if (Guid.Empty.Equals(reference))
                m_rows.Add(guid);
            else
                m_rows.Insert(reference, guid);
            if (!m_rowsH.Contains(guid))
            {
                // The handler throws if the ID is taken; the guid is then taken out of m_rows again.
                try
                {
                    m_rowsH.Insert(guid, id);
                }
                catch
                {
                    m_rows.Remove(guid);
                    throw;
                }
            }
            return true;
        }

        public void Delete(Guid guid)
        {
            m_rows.Remove(guid);
            if (!m_parent.RowSet.Contains(guid) && m_rowsH.Contains(guid))
                m_rowsH.Delete(guid);
            foreach (IRowSet child in m_children)
                child.DeleteFromChildren(guid);
        }

        public void DeleteFromChildren(Guid guid)
        {
            if (m_rows.Contains(guid))
                m_rows.Remove(guid);
            foreach (IRowSet child in m_children)
                child.DeleteFromChildren(guid);
        }

        public bool Contains(Guid guid)
        {
            return m_rows.Contains(guid);
        }

        public void AddChild(IRowSet child)
        {
            if (!m_children.Contains(child))
                m_children.Add(child);
        }

        public void Reset()
        {
            m_rows.Clear();
            foreach (IRowSet child in m_children)
                child.Reset();
        }

        public Guid this[int ID]
        {
            get
            {
                if (!m_rowsH.TryContainsGuid(ID, out Guid guid) || !m_rows.Contains(guid))
                    throw new ArgumentException(string.Format(Messages.ROWDATA_WITH_THIS_ID_WAS_NOT_FOUND, ID));
                return guid;
            }
        }

        public int this[Guid guid]
        {
            get
            {
                if (!m_rows.Contains(guid) || !m_rowsH.TryContainsID(guid, out int id))
                    throw new ArgumentException(string.Format(Messages.ROWDATA_WITH_THIS_GUID_WAS_NOT_FOUND, guid));
                return id;
            }
        }

        public int Count => m_rows.Count;

        public bool IsEmpty => m_rows.Count == 0;

        public string TableName => m_parent.Name;

        public ITable Parent => m_parent;

        public IEnumerator<Guid> GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        public override string ToString()
        {
            return "RowSetLink: " + TableName + '(' + m_rows.Count + ')';
        }
    }
}
