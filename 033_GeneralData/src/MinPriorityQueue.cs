/*
 * Keeps items in a binary min-heap in an array from index 1, with the smallest item at slot 1 and
 * the children of slot k at 2k and 2k+1. Add appends an item at the end and swims it up past any
 * larger parent. DeleteMin swaps the root with the last item, takes it off the end and sinks the
 * new root. The array doubles when full and halves when a quarter full. Items yields ascending
 * order from a drained copy, so the queue itself keeps its contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace General.Data
{
    public partial class MinPriorityQueue<T> where T : IComparable
    {
        /// <summary>
        /// Enumerates by deleting the minimum from a private copy of the heap, so items come out in
        /// ascending order. Each MoveNext removes one element, which Current then returns.
        /// </summary>
        private class MinPriorityQueueIterator : IDisposable, IEnumerator<T>
        {
            private MinPriorityQueue<T> mQueue;
            private T mCurrent;
            public MinPriorityQueueIterator(T[] Items, int Count)
            {
                mQueue = new MinPriorityQueue<T>(Items, Count);
            }
            object IEnumerator.Current { get { return mCurrent; } }
            T IEnumerator<T>.Current { get { return mCurrent; } }
            void IDisposable.Dispose() { mQueue = null; }
            public bool MoveNext()
            {
                if (mQueue.Empty)
                {
                    return false;
                }
                mCurrent = mQueue.DeleteMin();
                return true;
            }
            public void Reset() { throw new InvalidOperationException(); }
        }

        /// <summary>
        /// Index 0 stays unused, so the queue holds at most mItems.Length - 1 items.
        /// </summary>
        private T[] mItems;
        private int mCount;
        /// <summary>
        /// Only slots 1..mCount are copied; callers pass a Capacity larger than mCount.
        /// </summary>
        private void Resize(int Capacity)
        {
            T[] temporal = new T[Capacity];
            for (int i = 1; i <= mCount; i++)
            {
                temporal[i] = mItems[i];
            }
            mItems = temporal;
        }
        /// <summary>
        /// Stops at the root (K = 1) or once the parent is no larger. Example: slots 1..3 hold 2,
        /// 5, 7; adding 1 at slot 4 swaps it with slot 2, then with slot 1.
        /// </summary>
        private void Swim(int K)
        {
            while ((K > 1) && GreaterThan(K / 2, K))
            {
                Exchange(K, K / 2);
                K /= 2;
            }
        }
        /// <summary>
        /// Picks the smaller child so that the item moved up is not larger than its sibling. Stops
        /// once the item at K is no larger than that child.
        /// </summary>
        private void Sink(int K)
        {
            while (2 * K <= mCount)
            {
                int j = 2 * K;
                if (j < mCount && GreaterThan(j, j + 1))
                {
                    j++;
                }
                if (!GreaterThan(K, j))
                {
                    break;
                }
                Exchange(K, j);
                K = j;
            }
        }
        private bool GreaterThan(int Index1, int Index2)
        {
            return mItems[Index1].CompareTo(mItems[Index2]) > 0;
        }
        private void Exchange(int Index1, int Index2)
        {
            T value = mItems[Index1];
            mItems[Index1] = mItems[Index2];
            mItems[Index2] = value;
        }
        private bool IsMinHeap()
        {
            return IsMinHeap(1);
        }
        /// <summary>
        /// Recursively checks that every node is no larger than its children. An index past mCount
        /// is treated as a valid empty subtree.
        /// </summary>
        private bool IsMinHeap(int k)
        {
            if (k > mCount)
            {
                return true;
            }
            int left = 2 * k;
            int right = 2 * k + 1;
            if (left <= mCount && GreaterThan(k, left))
            {
                return false;
            }
            if (right <= mCount && GreaterThan(k, right))
            {
                return false;
            }
            return IsMinHeap(left) && IsMinHeap(right);
        }
        /// <summary>
        /// With InitialCapacity 0 the array has one slot and holds nothing; the first Add resizes
        /// it to 2 slots.
        /// </summary>
        public MinPriorityQueue(int InitialCapacity)
        {
            mItems = new T[InitialCapacity + 1];
            mCount = 0;
        }
        /// <summary>
        /// Copies slots 0..Count into an array of equal length so the iterator can remove items
        /// from its own queue.
        /// </summary>
        private MinPriorityQueue(T[] MaxPriorityQueueItems, int Count)
        {
            mCount = Count;
            mItems = new T[MaxPriorityQueueItems.Length];
            for (int i = 0; i < mCount + 1; i++)
            {
                mItems[i] = MaxPriorityQueueItems[i];
            }
        }
        public MinPriorityQueue() : this(4)
        {
        }
        public void Add(T Item)
        {
            if (mCount >= mItems.Length - 1)
            {
                Resize(2 * mItems.Length);
            }
            mItems[++mCount] = Item;
            Swim(mCount);
        }
        public T DeleteMin()
        {
            if (Empty)
            {
                throw new InvalidOperationException();
            }
            // The minimum is moved to the last slot before it is read, and the post-decrement
            // takes it out of the heap before Sink runs.
            Exchange(1,mCount);
            T min = mItems[mCount--];
            Sink(1);
            // Drops the reference held in the freed slot.
            mItems[mCount + 1] = default(T);
            // Example: with 10 slots, (10 - 1) / 4 = 2, so the array shrinks to 5 slots when the
            // count reaches 2. An empty queue is never resized.
            if (mCount > 0 && mCount == (mItems.Length - 1) / 4) Resize(mItems.Length / 2);
            return min;
        }
        public T Min
        {
            get
            {
                if (Empty)
                {
                    throw new InvalidOperationException();
                }
                return mItems[1];
            }
        }
        public bool Empty { get { return mCount == 0; } }
        public int Count { get { return mCount; } }
        /// <summary>
        /// Holds the current array and count. The copy to drain is made at GetEnumerator.
        /// </summary>
        public IEnumerable<T> Items { get { return new MinPriorityQueueEnumerable(mItems, mCount); } }

        private class MinPriorityQueueEnumerable : IEnumerable<T>
        {
            private readonly T[] mItems;
            private readonly int mCount;
            public MinPriorityQueueEnumerable(T[] Items, int Count)
            {
                mItems = Items;
                mCount = Count;
            }
            IEnumerator<T> IEnumerable<T>.GetEnumerator()
            {
                return new MinPriorityQueueIterator(mItems, mCount);
            }
            IEnumerator IEnumerable.GetEnumerator()
            {
                throw new InvalidOperationException();
            }
        }
    }
}
