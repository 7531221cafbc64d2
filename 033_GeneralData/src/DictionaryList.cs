/*
 * Keeps key/value pairs that can be found by key in constant time while also keeping an order the
 * caller controls. Each key is stored twice: once in a Dictionary whose entry holds the value and
 * the key's own LinkedListNode, and once in a LinkedList that fixes the order. Add appends a key,
 * Insert places one before an existing key, and Remove uses the stored node to unlink a key
 * without searching the list. Keys, Values and enumeration walk the linked list and fetch each
 * value from the dictionary, so both structures must always hold the same set of keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace General.Data
{
    public class DictionaryList<K, V> : IEnumerable<KeyValuePair<K, V>>
    {
        /// <summary>
        /// Maps each key to its value and to the list node that marks its position. The stored node
        /// lets Remove, Insert and the neighbour lookups work without scanning the list.
        /// </summary>
        private readonly Dictionary<K, Data> m_dictionary;
        private readonly LinkedList<K> m_linkedList = new LinkedList<K>();
        /// <summary>
        /// Immutable pair of value and position node. Changing a value means replacing the whole
        /// entry, as the indexer setter does.
        /// </summary>
        private struct Data
        {
            public readonly V m_value;
            public readonly LinkedListNode<K> m_node;
            public Data(V Value, LinkedListNode<K> Node)
            {
                m_value = Value;
                m_node = Node;
            }
            public V Value { get { return m_value; } }
            public LinkedListNode<K> Node { get { return m_node; } }
        }
        /// <summary>
        /// Walks the shared linked list node by node and reads each value from the shared
        /// dictionary when Current is read. It holds no copy of either structure.
        /// </summary>
        private class DictionaryListEnumerator : IEnumerator<KeyValuePair<K, V>>, IEnumerator
        {
            private readonly Dictionary<K, Data> m_dictionary;
            private readonly LinkedList<K> m_linkedList;
            private LinkedListNode<K> m_current;
            public DictionaryListEnumerator(LinkedList<K> LinkedList, Dictionary<K, Data> Dictionary)
            {
                m_linkedList = LinkedList;
                m_dictionary = Dictionary;
                m_current = null;
            }
            /// <summary>
            /// Valid only after MoveNext has returned true, because before that m_current is null.
            /// </summary>
            public KeyValuePair<K, V> Current { get { return new KeyValuePair<K, V>(m_current.Value, m_dictionary[m_current.Value].Value); } }
            public void Dispose()
            {
                m_current = null;
            }
            object IEnumerator.Current { get { return Current; } }
            public bool MoveNext()
            {
                // A null position means enumeration has not started or was reset, so the first
                // step goes to the head of the list. An empty list ends at once.
                if (m_current == null)
                {
                    if (m_linkedList.First == null)
                    {
                        return false;
                    }
                    m_current = m_linkedList.First;
                    return true;
                }

                if (m_current.Next == null)
                {
                    return false;
                }
                m_current = m_current.Next;
                return true;
            }
            public void Reset()
            {
                m_current = null;
            }
        }
        public DictionaryList()
        {
            m_dictionary = new Dictionary<K, Data>();
        }
        public DictionaryList(int capacity)
        {
            m_dictionary = new Dictionary<K, Data>(capacity);
        }
        /// <summary>
        /// A duplicate key is refused before either structure is touched, so a failed call leaves
        /// both unchanged.
        /// </summary>
        public void Add(K key, V value)
        {
            if (m_dictionary.ContainsKey(key))
            {
                throw new InvalidOperationException("Duplicate item cannot be added");
            }
            // AddLast returns the new node, which is kept in the entry so the key can later be
            // reached in the list directly.
            m_dictionary.Add(key, new Data(value, m_linkedList.AddLast(key)));
        }
        /// <summary>
        /// Places key immediately before referenceKey. Example: after Add(a) and Add(c), calling
        /// Insert(c, b, x) gives the order a, b, c.
        /// </summary>
        public void Insert(K referenceKey, K key, V value)
        {
            if (m_dictionary.ContainsKey(key))
            {
                throw new InvalidOperationException("Duplicate item cannot be added");
            }
            Data data;
            // The duplicate check runs first, so an existing key throws InvalidOperationException
            // even when referenceKey is also missing.
            if (!m_dictionary.TryGetValue(referenceKey,out data))
            {
                throw new ArgumentException("referenceKey parameter should exist in dictionary");
            }
            m_dictionary.Add(key, new Data(value, m_linkedList.AddBefore(data.Node, key)));
        }
        public void Remove(K Key)
        {
            Data data;
            if (!m_dictionary.TryGetValue(Key, out data))
            {
                throw new ArgumentException(string.Format("Item {0} not in diccionary",Key));
            }
            // Both structures are updated together so that Count, which is read from the
            // dictionary, keeps matching the list length.
            m_dictionary.Remove(Key);
            m_linkedList.Remove(data.Node);
        }
        public void Clear()
        {
            m_dictionary.Clear();
            m_linkedList.Clear();
        }
        public bool Contains(K Key)
        {
            return m_dictionary.ContainsKey(Key);
        }
        public bool TryGetValue(K key,out V value)
        {
            Data data;
            if (!m_dictionary.TryGetValue(key, out data))
            {
                value = default(V);
                return false;
            }
            value = data.Value;
            return true;
        }
        /// <summary>
        /// Throws if key is absent. Returns false with a default value when key is first in order;
        /// TryGetNextKey does the same for the last key.
        /// </summary>
        public bool TryGetPreviousKey(K key, out K previous)
        {
            Data data;
            if (!m_dictionary.TryGetValue(key, out data))
            {
                throw new ArgumentException(string.Format("{0} does not exist in {1}", key, GetType().Name));
            }
            if (data.Node.Previous == null)
            {
                previous = default(K);
                return false;
            }
            previous = data.Node.Previous.Value;
            return true;
        }
        public bool TryGetNextKey(K key, out K next)
        {
            Data data;
            if (!m_dictionary.TryGetValue(key, out data))
            {
                throw new ArgumentException(string.Format("{0} does not exist in {1}", key, GetType().Name));
            }
            if (data.Node.Next == null)
            {
                next = default(K);
                return false;
            }
            next = data.Node.Next.Value;
            return true;
        }
        public V this[K key]
        {
            get
            {
                Data data;
                if (!m_dictionary.TryGetValue(key, out data))
                {
                    throw new ArgumentException(string.Format("{0} does not exist in {1}",key,GetType().Name));
                }
                return data.Value;
            }
            // An existing key keeps its node, so replacing its value does not move it. A new key
            // goes through Add and lands at the end.
            set
            {
                Data data;
                if (m_dictionary.TryGetValue(key, out data))
                {
                    m_dictionary[key] = new Data(value, data.Node);
                }
                else
                {
                    Add(key, value);
                }
            }
        }
        /// <summary>
        /// Copies the keys into a new array in list order. The array is sized from the dictionary
        /// count, which relies on both structures holding the same keys.
        /// </summary>
        public K[] Keys
        {
            get
            {
                K[] keys = new K[m_dictionary.Count];
                int index = 0;
                foreach(K key in m_linkedList)
                {
                    keys[index++] = key;
                }
                return keys;
            }
        }
        /// <summary>
        /// Makes the same walk as Keys but fetches each value from the dictionary, so values come
        /// out in key order.
        /// </summary>
        public V[] Values
        {
            get
            {
                V[] values = new V[m_dictionary.Count];
                int index = 0;
                foreach (K key in m_linkedList)
                {
                    values[index++] = m_dictionary[key].Value;
                }
                return values;
            }
        }
        public int Count { get { return m_dictionary.Count; } }
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            return new DictionaryListEnumerator(m_linkedList, m_dictionary);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new DictionaryListEnumerator(m_linkedList, m_dictionary);
        }
    }
}
