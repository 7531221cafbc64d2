/*
 * Stores key/value data sparsely: only values that differ from a configured default are kept, so
 * any absent key reads back as that default. SparseArray keeps these values in a dictionary that
 * is created on the first non-default write and dropped again when its last entry is removed, so a
 * null dictionary is the normal empty state. SparseMatrix nests these arrays: each column is a
 * SparseArray of rows, stored in an outer SparseArray keyed by column whose default is null. As
 * columns empty, SparseMatrix drops them and then the outer array. In both types the equality
 * comparer decides what counts as the default.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    public class SparseArray<K, V> : IEnumerable<KeyValuePair<K, V>>
    {
        /// <summary>
        /// Decides both when a value counts as the default, and so is not stored, and what Find and
        /// IsEqualTo treat as equal.
        /// </summary>
        private readonly IEqualityComparer<V> m_comparer;
        /// <summary>
        /// Null until a non-default value is written, and set back to null when it empties; every
        /// reader checks for null or IsEmpty first.
        /// </summary>
        private Dictionary<K, V> m_data;
        private readonly V m_default;

        /// <summary>
        /// Iterator methods that yield nothing; they stand in for the dictionary when it is null,
        /// so callers can enumerate without a null check.
        /// </summary>
        private IEnumerator<R> GetEmptyEnumerator<R>()
        {
            yield break;
        }
        
        private IEnumerable<R> GetEmptyEnumerable<R>()
        {
            yield break;
        }
        
        /// <summary>
        /// Keeps the rule that no stored value equals the default: writing the default removes the
        /// key instead of storing it. Example with default 0: writing 7 to key 3 creates {3:7};
        /// writing 0 to key 3 then calls Remove, the count drops to 0 and the dictionary becomes
        /// null again.
        /// </summary>
        private void AssignData(K key, V value)
        {
            if (m_data == null)
            {
                // Writing the default into an empty array allocates nothing.
                if (m_comparer.Equals(value, m_default))
                    return;

                m_data = new Dictionary<K, V>();
            }
                        
            if (m_data.ContainsKey(key))
            {
                if (m_comparer.Equals(value, m_default))
                    Remove(key);
                else
                    m_data[key] = value;
            }
            else
            {
                if (m_comparer.Equals(value, m_default))
                    return;

                m_data.Add(key, value);
            }
        }
        
        public SparseArray(IEqualityComparer<V> comparer, V defaultValue)
        {
            m_comparer = comparer;
            m_default = defaultValue;
        }
        
        /// <summary>
        /// Uses the type's default equality and default(V), for example 0 for int or null for
        /// reference types.
        /// </summary>
        public SparseArray() : this(EqualityComparer<V>.Default, default(V))
        {
            
        }
        
        public void Reset()
        {
            m_data = null;
        }
        
        /// <summary>
        /// Removing an absent key does nothing; removing the last entry releases the dictionary.
        /// </summary>
        public void Remove(K key)
        {
            if (m_data == null)
                return;
            
            m_data.Remove(key);
            if (m_data.Count == 0)
                m_data = null;
        }

        /// <summary>
        /// Goes through the indexer, so copying from a key that holds the default removes the
        /// target's entry instead of storing the default.
        /// </summary>
        public void Copy(K source, K target)
        {
            this[target] = this[source];
        }
        
        public bool IsEmpty => m_data == null || m_data.Count == 0;

        public bool IsDefault(K key)
        {
            return m_comparer.Equals(this[key], m_default);
        }

        public bool Contains(K key)
        {
            return m_data != null && m_data.ContainsKey(key);
        }
        
        /// <summary>
        /// Avoids the indexer: a missing key or an empty array compares value against the default,
        /// otherwise against the stored value.
        /// </summary>
        public bool IsEqualTo(K key, V value)
        {
            if (m_data == null)
                return m_comparer.Equals(value, m_default);
            
            V existing;
            if (!m_data.TryGetValue(key, out existing))
                return m_comparer.Equals(value, m_default);
            
            return m_comparer.Equals(existing, value);
        }
        
        #region Indexers & Properties
        public V this[K key]
        {
            get
            {
                if (IsEmpty)
                    return m_default;
                V value;

                if (m_data.TryGetValue(key, out value))                
                    return value;

                return m_default;
            }
            
            set
            {
                AssignData(key, value);
            }
        }
        
        public int Count 
        { 
            get 
            { 
                return m_data != null ? m_data.Count : 0; 
            }
        }

        /// <summary>
        /// When data exists, Keys and Values hand out the dictionary's own live collections, not
        /// copies.
        /// </summary>
        public IEnumerable<K> Keys => IsEmpty ? GetEmptyEnumerable<K>() : m_data.Keys;
        
        public IEnumerable<V> Values => IsEmpty ? GetEmptyEnumerable<V>() : m_data.Values;
        
        /// <summary>
        /// This is slow (to be avoided) since it's a O(n) algorithm.
        /// </summary>
        public IEnumerable<K> Find(V value)
        {
            if (IsEmpty)
                return GetEmptyEnumerable<K>();
            
            // Only stored entries are scanned, so searching for the default returns no keys even
            // though every absent key reads as it.
            List<K> items = new List<K>(m_data.Count);
            
            foreach (KeyValuePair<K, V> kv in m_data)
            {
                if (m_comparer.Equals(kv.Value, value))
                    items.Add(kv.Key);
            }
            return items;
        }
        
        internal V DefaultValue => m_default;
        #endregion

        /// <summary>
        /// Enumerates only the stored, non-default entries.
        /// </summary>
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return IsEmpty ? GetEmptyEnumerator<KeyValuePair<K, V>>() : m_data.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return IsEmpty ? GetEmptyEnumerator<KeyValuePair<K, V>>() : (IEnumerator)m_data.GetEnumerator();
        }
    }
    
    public class SparseMatrix<Kr, Kc, V>
    {
        private readonly IEqualityComparer<V> m_comparer;
        private readonly V m_default;
        /// <summary>
        /// The parameterless constructor gives this outer array a null default, so a missing column
        /// reads as null and assigning null removes the column. A null m_columns means no column
        /// holds data.
        /// </summary>
        private SparseArray<Kc, SparseArray<Kr, V>> m_columns;

        /// <summary>
        /// Every column shares the matrix's comparer and default, so the inner arrays handle
        /// defaults for each cell.
        /// </summary>
        private SparseArray<Kr, V> CreateColumn(Kc column)
        {
            return new SparseArray<Kr, V>(m_comparer, m_default);
        }
        
        private void EnsureColumnsAreInitialized()
        {
            if (m_columns != null)
                return;
            
            m_columns = new SparseArray<Kc, SparseArray<Kr, V>>();
        }
        
        private void EnsureColumnExists(Kc column)
        {
            EnsureColumnsAreInitialized();
            
            if (m_columns[column] != null)
                return;
            
            m_columns[column] = CreateColumn(column);
        }

        /// <summary>
        /// Example with default 0: m[1,"a"] = 5 creates column "a" holding {1:5}; m[1,"a"] = 0
        /// removes that cell, column "a" empties and is set to null, which empties the outer array,
        /// so m_columns returns to null.
        /// </summary>
        private void AssignData(Kr row, Kc column, V value)
        {
            // This tests against the configured default. Writing the default to a column that does
            // not exist yet creates nothing.
            if (IsColumnEmpty(column) && m_comparer.Equals(value, m_default))
                return;
            
            EnsureColumnExists(column);
                
            m_columns[column][row] = value;
            // A write that empties the column drops it, and an empty outer array is dropped too.
            // A column is only created for a value other than the default, so it is dropped here.
            if (m_columns[column].IsEmpty)
            {
                m_columns[column] = null;
                if (m_columns.IsEmpty)
                    m_columns = null;
            }
        }

        public SparseMatrix(IEqualityComparer<V> comparer, V defaultValue)
        {
            m_comparer = comparer;
            m_default = defaultValue;
        }
        
        public SparseMatrix() : this(EqualityComparer<V>.Default, default(V))
        {
            
        }
        
        public void Reset()
        {
            m_columns = null;
        }
        
        /// <summary>
        /// Unlike writing the default, this leaves an emptied column in the outer array;
        /// IsColumnEmpty treats it as empty, so reads still return the default.
        /// </summary>
        public void Remove(Kr row, Kc column)
        {
            if (m_columns == null)
                return;
            
            if (m_columns[column] == null)
                return;
            
            m_columns[column].Remove(row);
        }
        
        /// <summary>
        /// Removes the row from every column; columns emptied this way stay in the outer array.
        /// </summary>
        public void Remove(Kr row)
        {
            if (IsEmpty)
                return;

            foreach (SparseArray<Kr, V> data in m_columns.Values)
                data.Remove(row);
        }
        
        /// <summary>
        /// Copies the row inside each existing column, so a column where the source holds the
        /// default loses the target's value. Missing columns are skipped, since the source has only
        /// defaults there.
        /// </summary>
        public void Copy(Kr source, Kr target)
        {
            if (IsEmpty)
                return;
            
            foreach (SparseArray<Kr, V> data in m_columns.Values)
                data.Copy(source, target);
        }
        
        public void RemoveColumn(Kc column)
        {
            if (IsEmpty)
                return;
            
            m_columns.Remove(column);
        }
        
        /// <summary>
        /// A column counts as empty when the matrix is empty, when the column is missing (null), or
        /// when it exists but holds no values.
        /// </summary>
        public bool IsColumnEmpty(Kc column)
        {
            if (IsEmpty || m_columns[column] == null || m_columns[column].IsEmpty)
                return true;

            return m_columns[column].IsEmpty;
        }
        
        public bool IsEmpty => m_columns == null || m_columns.IsEmpty;

        public bool IsDefault(Kr row, Kc column)
        {
            if (IsColumnEmpty(column))
                return true;
            
            return m_columns[column].IsDefault(row);
        }
        
        #region Indexers & Properties
        public V this[Kr row, Kc column]
        {
            get
            {
                // A missing column returns the configured default.
                if (IsColumnEmpty(column))
                    return m_default;
                
                return m_columns[column][row];
            }
            
            set
            {
                AssignData(row, column, value);
            }
        }
        
        /// <summary>
        /// Counts stored non-default cells across all columns, not rows times columns.
        /// </summary>
        public int Count 
        { 
            get 
            { 
                if (IsEmpty)
                    return 0;
                
                int count = 0;
                foreach (SparseArray<Kr, V> col in m_columns.Values)
                    count += col.Count;
                
                return count;
            }
        }
        #endregion
    }
}
