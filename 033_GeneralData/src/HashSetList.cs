/*
 * Holds distinct items in an order set by the caller, with constant-time membership tests. Each
 * item is a key in a Dictionary that maps it to its own node in a LinkedList. The list gives the
 * order, and the node lets Remove, Insert and the neighbour lookups reach the item's position
 * without a scan. Add appends an item, Insert places one before an existing item, and Items and
 * enumeration follow the list order. Add, Insert, Remove and Clear each change both structures
 * together, so they always contain the same items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace General.Data
{
    public class HashSetList<T> : IEnumerable<T>
    {
        /// <summary>
        /// Maps each item to the list node that holds it. Count is read from here.
        /// </summary>
        private readonly Dictionary<T, LinkedListNode<T>> m_dictionary;
        private readonly LinkedList<T> mLinkedList = new LinkedList<T>();
        private struct Data<U>
        {
            public readonly U mValue;
            public readonly LinkedListNode<U> mLinkedList;
            public Data(U Value, LinkedListNode<U> LinkedList)
            {
                mValue = Value;
                mLinkedList = LinkedList;
            }
            public U Value { get { return mValue; } }
            public LinkedListNode<U> LinkedList { get { return mLinkedList; } }
        }
        /// <summary>
        /// Steps through the linked list itself rather than a copy, so each MoveNext sees the list
        /// as it is at that moment.
        /// </summary>
        private class HashSetListEnumerator : IEnumerator<T>, IEnumerator
        {
            private readonly Dictionary<T, LinkedListNode<T>> mDictionary;
            private readonly LinkedList<T> mLinkedList;
            private LinkedListNode<T> mCurrent;
            public HashSetListEnumerator(LinkedList<T> LinkedList, Dictionary<T, LinkedListNode<T>> Dictionary)
            {
                mLinkedList = LinkedList;
                mDictionary = Dictionary;
                mCurrent = null;
            }
            /// <summary>
            /// Read only after MoveNext has returned true; before that mCurrent is null.
            /// </summary>
            public T Current { get { return mCurrent.Value; } }
            public void Dispose()
            {
                mCurrent = null;
            }
            object IEnumerator.Current { get { return Current; } }
            public bool MoveNext()
            {
                // Null marks "not started", so the first move goes to the head. An empty list ends
                // immediately.
                if (mCurrent == null)
                {
                    if (mLinkedList.First == null)
                    {
                        return false;
                    }
                    mCurrent = mLinkedList.First;
                    return true;
                }

                if (mCurrent.Next == null)
                {
                    return false;
                }
                mCurrent = mCurrent.Next;
                return true;
            }
            public void Reset()
            {
                mCurrent = null;
            }
        }
        public HashSetList()
        {
            m_dictionary = new Dictionary<T, LinkedListNode<T>>();
        }
        public HashSetList(int Capacity)
        {
            m_dictionary = new Dictionary<T, LinkedListNode<T>>(Capacity);
        }
        /// <summary>
        /// Refuses an item that is already present, leaving both structures unchanged.
        /// </summary>
        public void Add(T Key)
        {
            if (m_dictionary.ContainsKey(Key))
            {
                throw new InvalidOperationException("Duplicate item cannot be added");
            }
            m_dictionary.Add(Key, mLinkedList.AddLast(Key));
        }
        /// <summary>
        /// Puts value just before reference. Example: after Add(1) and Add(3), Insert(3, 2) gives
        /// 1, 2, 3. A duplicate value is reported before a missing reference.
        /// </summary>
        public void Insert(T reference, T value)
        {
            if (m_dictionary.ContainsKey(value))
            {
                throw new InvalidOperationException("Duplicate item cannot be added");
            }
            LinkedListNode<T> node;
            if (!m_dictionary.TryGetValue(reference, out node))
            {
                throw new ArgumentException("referenceKey parameter should exist in dictionary");
            }
            m_dictionary.Add(value, mLinkedList.AddBefore(node, value));
        }
        /// <summary>
        /// Uses the node saved at insertion to unlink the item from the list in constant time.
        /// </summary>
        public void Remove(T value)
        {
            LinkedListNode<T> data;
            if (!m_dictionary.TryGetValue(value, out data))
            {
                throw new ArgumentException(string.Format("Item {0} not in diccionary", value));
            }
            m_dictionary.Remove(value);
            mLinkedList.Remove(data);
        }
        public void Clear()
        {
            m_dictionary.Clear();
            mLinkedList.Clear();
        }
        public bool Contains(T value)
        {
            return m_dictionary.ContainsKey(value);
        }
        /// <summary>
        /// Throws when key is absent. Returns false with default(T) for the first item;
        /// TryGetNextKey does the same for the last item.
        /// </summary>
        public bool TryGetPreviousKey(T key, out T previous)
        {
            LinkedListNode<T> data;
            if (!m_dictionary.TryGetValue(key, out data))
            {
                throw new ArgumentException(string.Format("{0} does not exist in {1}", key, GetType().Name));
            }
            if (data.Previous == null)
            {
                previous = default(T);
                return false;
            }
            previous = data.Previous.Value;
            return true;
        }
        public bool TryGetNextKey(T key, out T next)
        {
            LinkedListNode<T> data;
            if (!m_dictionary.TryGetValue(key, out data))
            {
                throw new ArgumentException(string.Format("{0} does not exist in {1}", key, GetType().Name));
            }
            if (data.Next == null)
            {
                next = default(T);
                return false;
            }
            next = data.Next.Value;
            return true;
        }
        public T[] Items
        {
            get
            {
                // Sized from the dictionary count and filled in list order.
                T[] values = new T[m_dictionary.Count];
                int index = 0;
                foreach (T item in mLinkedList)
                {
                    values[index++] = item;
                }
                return values;
            }
        }
        public int Count { get { return m_dictionary.Count; } }
        /// <summary>
        /// Each call creates a fresh enumerator positioned before the first item.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return new HashSetListEnumerator(mLinkedList, m_dictionary);
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new HashSetListEnumerator(mLinkedList, m_dictionary);
        }
    }
}
