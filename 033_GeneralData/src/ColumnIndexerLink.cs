using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// A class to build a dictionary of lists of guids. 
    /// Mainly used in the ColumnIndexerLink.
    /// </summary>
    /// <typeparam name="T">Generic type (type of value inserted in the links)</typeparam>
    internal class IndexedList<T> : Dictionary<T, List<Guid>>
    {
        public IndexedList(IEqualityComparer<T> comparer) : base(comparer) { }
    }

    /// <summary>
    /// A class similar to the ColumnIndexer, with the action that changes of
    /// the data do not come into effect at once. Instead, a list is used to hold
    /// changes or deletions until the Commit method is called. From this point
    /// onwards, than the links are commited. 
    /// </summary>
    public class ColumnIndexerLink<T> : IIndexer<T>
    {
        private readonly IIndexer<T> m_parent;          // Parent indexer to reflect changes
        private readonly string m_name;                   // Name of the column
        private readonly IRowSet m_rowSet;                // The table rows (used when an index is being retrieved)

        private readonly IndexedList<T> m_toAdd;          // Links to addd
        private readonly IndexedList<T> m_toDelete;       // Links to delete
        private readonly HashSet<Guid> m_toNull;           // Rows whose value is set to null

        /// <summary>
        /// Builds a link to the parent ColumnIndexer class.
        /// </summary>
        /// <param name="parent">Parent indexer</param>
        /// <param name="name">Name of the column</param>
        /// <param name="rowSet">The table rows</param>
        public ColumnIndexerLink(string name, IIndexer<T> parent, IRowSet rowSet)
        {
            if (parent == null)
                throw new ArgumentException("The parent indexer should not be null");

            m_name = name;                      // Set the name of the indexer
            m_parent = parent;                  // Set the parent indexer
            m_rowSet = rowSet;                  // Set the row set

            // Both pending lists use the parent's comparer so their keys match the parent's
            // lookups.
            m_toAdd = new IndexedList<T>(m_parent.Comparer);            // Create the links of addition
            m_toDelete = new IndexedList<T>(m_parent.Comparer);         // Create the links of deletion
            m_toNull = new HashSet<Guid>();                          // Create the set of rows set to null
        }

        private void DeleteGuid(T value, Guid guid)
        {
            // Null values are tracked only in the null set, so there is nothing to remove from the
            // keyed lists.
            if (value == null)
                return;

            if (m_toAdd.ContainsKey(value))
                m_toAdd[value].Remove(guid);

            if (m_toDelete.ContainsKey(value))
                m_toDelete[value].Remove(guid);
        }

        private void PurgeIndexedList(IndexedList<T> list)
        {
            List<T> toDeleteEntry = new List<T>(list.Count);
            foreach (KeyValuePair<T, List<Guid>> values in list)
            {
                List<Guid> toRemoveList = new List<Guid>(values.Value.Count);
                foreach (Guid row in values.Value)
                {
                    // Rows no longer in the row set are pending changes for deleted rows and are
                    // dropped.
                    if (!m_rowSet.Contains(row))
                        toRemoveList.Add(row);
                }

                // When every row for a value is gone, the whole entry is removed rather than left
                // as an empty list.
                if (toRemoveList.Count == values.Value.Count)
                    toDeleteEntry.Add(values.Key);
                else
                {
                    foreach (Guid row in toRemoveList)
                        values.Value.Remove(row);
                }
            }

            foreach (T entry in toDeleteEntry)
                list.Remove(entry);
        }

        private void AddToRemoveFrom(IndexedList<T> first, IndexedList<T> second, T value, Guid guid)
        {
            // Null cannot be a dictionary key, so a null value clears the row from both lists and
            // marks it in the null set instead.
            if (value == null)
            {
                DeleteGuid(value, guid);
                m_toNull.Add(guid);
                return;
            }

            // Adding cancels a pending delete of the same value and row, and the reverse, so the
            // two lists never both hold the same pair.
            if (second.ContainsKey(value))
            {
                second[value].Remove(guid);
                // Empty lists are removed so ContainsKey keeps meaning at least one pending row.
                if (second[value].Count == 0)
                    second.Remove(value);
            }

            if (!first.ContainsKey(value))
                first[value] = new List<Guid>();

            first[value].Add(guid);
        }

        /// <summary>
        /// Adds a value and its row to the target link
        /// </summary>
        /// <param name="value">Value to add</param>
        /// <param name="guid">Row of the link target</param>
        public void Add(T value, Guid guid)
        {
            // Checking for illegal multiple references on the same value
            if (value != null && m_parent.Contains(value) && m_parent.Type == IndexerType.UniqueReference)
                throw new ArgumentException($"This indexer allows only one reference for each value and '{value}' has been referenced by another row");

            AddToRemoveFrom(m_toAdd, m_toDelete, value, guid);
        }

        /// <summary>
        /// Delets a link to a certain row on its target table
        /// </summary>
        /// <param name="value">Value to be deleted from this link</param>
        /// <param name="guid">Row with value inside link</param>
        public void Delete(T value, Guid guid)
        {
            AddToRemoveFrom(m_toDelete, m_toAdd, value, guid);
        }

        /// <summary>
        /// Resets all values to their initial state (i.e. like they were just created)
        /// </summary>
        public void Reset()
        {
            m_toAdd.Clear();
            m_toDelete.Clear();
            m_toNull.Clear();
        }

        /// <summary>
        /// Eliminates all indexes that point to rows that do not exist any longer
        /// (they have been deleted)
        /// </summary>
        public void Purge()
        {
            // The parent is purged first, then the pending lists and the null set drop rows that
            // no longer exist.
            m_parent.Purge();

            PurgeIndexedList(m_toAdd);
            PurgeIndexedList(m_toDelete);

            List<Guid> toDeleteEntry = new List<Guid>(m_toNull.Count);
            foreach (Guid guid in m_toNull)
            {
                if (!m_rowSet.Contains(guid))
                    toDeleteEntry.Add(guid);
            }

            foreach (Guid guid in toDeleteEntry)
                m_toNull.Remove(guid);
        }
        
        public override string ToString()
        {
            return $"Linked indexer: '{m_name}', parent '{m_parent.Name}'";
        }

        /// <summary>
        /// Retrieves the rows that hold a value.
        /// </summary>
        /// <param name="value">States the value to find</param>
        /// <returns>Returns the existing rows with 
        /// the specified value.</returns>
        public IEnumerable<Guid> this[T value]
        {
            get
            {
                // The result is the parent's rows, minus rows nulled or deleted here, plus rows
                // added here. Example: parent {A,B}, B deleted here, C added here gives {A,C}.
                ISet<Guid> retrieved = new HashSet<Guid>(m_parent[value]);
                retrieved.ExceptWith(m_toNull);     // Removing the ones that have been set to null

                if (value != null && m_toDelete.ContainsKey(value))
                    retrieved.ExceptWith(m_toDelete[value]);

                if (value != null && m_toAdd.ContainsKey(value))
                    retrieved.UnionWith(m_toAdd[value]);

                foreach (Guid guid in retrieved)
                {
                    // Rows are filtered against the current row set, so deleted rows never surface
                    // even before Purge.
                    if (m_rowSet.Contains(guid))
                        yield return guid;
                }
            }
        }

        /// <summary>
        /// Checks if the value referred to by an
        /// specific row is referenced in this link.
        /// </summary>
        /// <param name="value">Name of the value to find</param>
        /// <returns>Returns true if the value is present.</returns>
        public bool Contains(T value)
        {
            // A value counts as present while at least one existing row still holds it.
            using (IEnumerator<Guid> rows = this[value].GetEnumerator())
                return rows.MoveNext();
        }

        /// <summary>
        /// Name of the indexer
        /// </summary>
        public string Name => m_name;
        
        public IEqualityComparer<T> Comparer => m_parent.Comparer;

        public IndexerType Type => m_parent.Type;
    }
}
