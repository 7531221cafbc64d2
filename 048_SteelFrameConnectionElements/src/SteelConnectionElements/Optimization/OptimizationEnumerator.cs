/*
 * Walks a caller-supplied sequence of candidate items, applying each through the setter action and
 * refreshing the design data after it. Reset rewinds to the first item, and Step moves to the
 * next, returning false once the sequence is exhausted. The last applied item is cached for
 * logging.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using System;
using System.Collections;

namespace SteelConnectionElements.Optimization
{
    public class OptimizationEnumerator<T>: PartOptimizer
    {
        private readonly Action<T> m_onSetItem;
        private readonly IEnumerator m_enumerator;
        /// <summary>
        /// Kept because Current is not valid after MoveNext returns false. Logging then still shows
        /// the last applied item, or nothing before the first.
        /// </summary>
        private object m_current;

        public OptimizationEnumerator(CapacityInfo capacityInfo, UpdateDataDelegate onUpdateData,
                                      Action<T> onSetItem, IEnumerator enumerator) : base(capacityInfo, onUpdateData)
        {
            m_onSetItem = onSetItem;
            m_enumerator = enumerator;
        }

        private void SetCurrentItem()
        {
            m_current = m_enumerator.Current;
            // Items are cast to T, so an item of another type throws InvalidCastException.
            m_onSetItem((T)m_current);
        }

        public override string LogTitles()
        {
            return "Item\tRatio";
        }
        public override string LogValues()
        {
            if (!ValidGeometry())
            {
                return $"{m_current}\t{"N.C"}";
            }
            else
            {
                return $"{m_current}\t{MaxRatio}({CriticalCapacity + 1})";
            }
        }
        public override void Reset()
        {
            // The enumerator must support Reset, since yield-based iterators throw
            // NotSupportedException here. An empty sequence applies nothing.
            m_enumerator.Reset();
            if (m_enumerator.MoveNext())
            {
                SetCurrentItem();
                DoUpdateData();
            }
        }
        public override bool Step()
        {
            bool Result = m_enumerator.MoveNext();
            if (Result)
            {
                SetCurrentItem();
                DoUpdateData();
            }
            return Result;
        }
        protected override string GetStateLabel()
        {
            return $"Item={m_current}";
        }
    }
}
