/*
 * Maps each item value to the set of rows holding it, so a column can find rows without scanning
 * them. Add and Delete keep that map in step as values change. Lookups filter against the shared
 * row set on every read, and Purge later removes rows that have left it. Which rows count as
 * duplicates depends on the comparer and on the configured default value.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Index from a column value to the rows holding it. Null values are not indexed. Rows that left
    /// the row set are hidden from lookups and dropped by Purge. A UniqueReference indexer refuses a
    /// second row for any value other than the default.
    /// </summary>
    public class ColumnIndexer<T> : IIndexer<T>
    {
        private readonly string m_name;
        private readonly IRowSet m_rowSet;
        private readonly IEqualityComparer<T> m_comparer;
        private readonly T m_defaultValue;
        private readonly IndexerType m_type;
        private readonly Dictionary<T, HashSet<Guid>> m_index;

        public ColumnIndexer(string name, IRowSet rowSet, IEqualityComparer<T> comparer, T defaultValue, IndexerType type)
        {
            m_name = name;
            m_rowSet = rowSet;
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            m_defaultValue = defaultValue;
            m_type = type;
            // The dictionary uses the same comparer as the uniqueness check, so two values that
            // compare equal share one key.
            m_index = new Dictionary<T, HashSet<Guid>>(m_comparer);
        }

        public void Add(T value, Guid guid)
        {
            if (value == null)
                return;

            // The default value may be held by any number of rows; every other value may belong to
            // one row only.
            if (m_type == IndexerType.UniqueReference && !m_comparer.Equals(value, m_defaultValue))
            {
                // The lookup already hides rows that left the row set, so a removed row never
                // blocks a new one. Re-adding the same row also passes.
                foreach (Guid row in this[value])
                    if (row != guid)
                        throw new ArgumentException(string.Format(Messages.INDEXER_DOES_NOT_ALLOW_DUPLICATES, value));
            }

            if (!m_index.TryGetValue(value, out HashSet<Guid> rows))
                m_index[value] = rows = new HashSet<Guid>();
            rows.Add(guid);
        }

        public void Delete(T value, Guid guid)
        {
            if (value == null || !m_index.TryGetValue(value, out HashSet<Guid> rows))
                return;
            rows.Remove(guid);
            // Empty sets are removed so their keys do not linger.
            if (rows.Count == 0)
                m_index.Remove(value);
        }

        public void Reset()
        {
            m_index.Clear();
        }

        public void Purge()
        {
            // Emptied keys are gathered first and removed after the loop, because a dictionary
            // cannot be changed while it is being enumerated.
            List<T> emptied = new List<T>();
            foreach (KeyValuePair<T, HashSet<Guid>> pair in m_index)
            {
                pair.Value.RemoveWhere(row => !m_rowSet.Contains(row));
                if (pair.Value.Count == 0)
                    emptied.Add(pair.Key);
            }
            foreach (T value in emptied)
                m_index.Remove(value);
        }

        public bool Contains(T value)
        {
            foreach (Guid row in this[value])
                return true;
            return false;
        }

        public IEnumerable<Guid> this[T value]
        {
            get
            {
                if (value == null || !m_index.TryGetValue(value, out HashSet<Guid> rows))
                    yield break;
                // The set is copied before yielding, so a caller may Add or Delete while
                // enumerating a lookup.
                foreach (Guid row in new List<Guid>(rows))
                    if (m_rowSet.Contains(row))
                        yield return row;
            }
        }

        public string Name => m_name;

        public IEqualityComparer<T> Comparer => m_comparer;

        public IndexerType Type => m_type;

        public override string ToString()
        {
            return $"Indexer: '{m_name}'";
        }
    }
}
