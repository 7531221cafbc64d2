/*
 * Keeps an ordered set of row Guids for one named view over a shared RowsHandler, which owns the
 * Guid-to-integer ID mapping. Append and Add update both the handler and the local set, and Delete
 * also cascades into registered child sets. Lookups by ID or by Guid must pass both the handler
 * and this set's own membership, so a row the handler knows but this set lacks is rejected.
 * Previous and next navigation follows the list order, with Guid.Empty returned past either end.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    internal class RowSet : IRowSet
    {
        private readonly string m_name;
        /// <summary>
        /// HashSetList keeps both membership and order; Insert takes an existing Guid as its
        /// anchor.
        /// </summary>
        private readonly HashSetList<Guid> m_rows = new HashSetList<Guid>();
        /// <summary>
        /// Children are told about resets and deletions, but never about additions.
        /// </summary>
        private readonly List<IRowSet> m_children = new List<IRowSet>();
        private readonly RowsHandler m_rowsH;

        public RowSet(string name, RowsHandler rowsH)
        {
            m_name = name;
            m_rowsH = rowsH;
        }

        private void ResetChildren()
        {
            foreach (IRowSet child in m_children)
            {
                child.Reset();
            }
        }

        #region IRowSet Members

        public Guid Append()
        {
            // The handler creates the Guid and gives it the ID after its current highest; the Guid
            // then goes to the end of this set.
            Guid guid = m_rowsH.Append();
            m_rows.Add(guid);
            return guid;
        }

        public bool Add(Guid guid, int id, Guid reference)
        {
            // A Guid already in this set returns false without reaching the handler.
            if (m_rows.Contains(guid))
            {
                return false;
            }
            // Guid.Empty as the reference appends the row at the end; any other Guid anchors the
            // new row in the set's order.
            if (reference == null || Guid.Empty.Equals(reference))
            {
                m_rows.Add(guid);
            }
            else
            {
                m_rows.Insert(reference, guid);
            }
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
            return true;
        }

        public void Delete(Guid guid)
        {
            // DeleteFromChildren then runs on this set too, where the row is already gone, before
            // it recurses into the children.
            m_rows.Remove(guid);
            m_rowsH.Delete(guid);
            DeleteFromChildren(guid);
        }

        /// <summary>
        /// Unlike Delete, this leaves the handler's ID mapping untouched and only removes the row
        /// from this set and its descendants.
        /// </summary>
        public void DeleteFromChildren(Guid guid)
        {
            if (m_rows.Contains(guid))
            {
                m_rows.Remove(guid);
            }
            foreach (IRowSet child in m_children)
            {
                child.DeleteFromChildren(guid);
            }
        }

        public Guid PreviousRow(Guid row)
        {
            if (!m_rows.Contains(row))
            {
                throw new ArgumentException("The row is not part of this rowset");
            }
            Guid prev;
            if (!m_rows.TryGetPreviousKey(row, out prev))
            {
                // Guid.Empty means the row has no predecessor in this set.
                return Guid.Empty;
            }
            return prev;
        }

        public Guid NextRow(Guid row)
        {
            if (!m_rows.Contains(row))
            {
                throw new ArgumentException("The row is not part of this rowset");
            }
            Guid next;
            if (!m_rows.TryGetNextKey(row, out next))
            {
                return Guid.Empty;
            }
            return next;
        }

        public bool Contains(Guid guid)
        {
            return m_rows.Contains(guid);
        }

        public void AddChild(IRowSet child)
        {
            if (!m_children.Contains(child))
            {
                m_children.Add(child);
            }
        }

        /// <summary>
        /// Only the Guids of this set and its children are cleared; the shared handler keeps its
        /// IDs.
        /// </summary>
        public void Reset()
        {
            m_rows.Clear();
            ResetChildren();
        }

        public override string ToString()
        {
            // For example, a set named Orders holding 3 rows prints "RowSet: Orders(3)".
            return "RowSet: " + m_name + '(' + m_rows.Count + ')';
        }

        public Guid[] ToArray()
        {
            // The array is sized from Count and filled in the set's order.
            Guid[] rows = new Guid[m_rows.Count];
            int i = 0;
            foreach (var guid in m_rows)
            {
                rows[i++] = guid;
            }
            return rows;
        }

        /// <summary>
        /// An unknown ID and an ID whose Guid belongs to another set both throw the same
        /// ArgumentException message.
        /// </summary>
        public Guid this[int ID]
        {
            get
            {
                Guid guid;
                if (!m_rowsH.TryContainsGuid(ID, out guid))
                {
                    throw new ArgumentException(String.Format("Row with ID \"{0}\" is not part of this row set", ID));
                }
                if (!m_rows.Contains(guid))
                {
                    throw new ArgumentException(String.Format("Row with ID \"{0}\" is not part of this row set", ID));
                }
                return guid;
            }
        }

        /// <summary>
        /// Membership in this set is checked first; only then does the handler supply the ID.
        /// </summary>
        public int this[Guid guid]
        {
            get
            {
                if (!m_rows.Contains(guid))
                {
                    throw new ArgumentException(String.Format("Row with Guid \"{0}\" is not part of this row set", guid));
                }
                int id;
                if (!m_rowsH.TryContainsID(guid, out id))
                {
                    throw new ArgumentException(String.Format("Row with Guid \"{0}\" is not part of this row set", guid));
                }
                return id;
            }
        }

        public int Count
        {
            get { return m_rows.Count; }
        }

        #endregion

        #region IEnumerable<Guid> Members

        public IEnumerator<Guid> GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_rows.GetEnumerator();
        }

        #endregion
    }
}
