using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Optimization class used to improve performance of similar operations
    /// </summary>
    internal static class QuantityUnitsCache
    {
        /// <summary>
        /// When a new key arrives and Count has reached this value, the cache is pruned before the
        /// add. Racing threads can still push it a little past the limit.
        /// </summary>
        private const int MAX_CACHE_ITEMS = 128;    // max number of items in the cache
        /// <summary>
        /// With 128 entries, 128 / 2 = 64 of the least recently used entries are removed.
        /// </summary>
        private const int REDUCTION_FACTOR = 2;     // divisor giving the number of items removed when the cache is full
        /// <summary>
        /// Lookups and adds go through the concurrent dictionary without the lock. Only pruning
        /// takes m_cacheLock.
        /// </summary>
        private static readonly ConcurrentDictionary<UnitExponentPairArrayKey, UnitsUsage> m_cachedUnits;  // cached dictionary
        /// <summary>
        /// This value is read and incremented without a lock, so two fetches at the same moment can
        /// record the same stamp.
        /// </summary>
        private static int m_usedUsageCounter;      // used to keep track of fetch order
        private static readonly object m_cacheLock; // lock object

	    static QuantityUnitsCache()
	    {
	        m_cacheLock = new object();
	        m_cachedUnits = new ConcurrentDictionary<UnitExponentPairArrayKey, UnitsUsage>();
	    }

        /// <summary>
        /// If cache is full, removes half of the items (sorted by oldest).
        /// </summary>
        private static void RemoveOldestItems()
        {
            // The lock stops two threads that both see a full cache from each removing the oldest
            // half. Fetch does not take this lock.
            lock (m_cacheLock)
            {
                // create list from cached repositories
                List<KeyValuePair<UnitExponentPairArrayKey, UnitsUsage>> cachedUnits = new List<KeyValuePair<UnitExponentPairArrayKey,UnitsUsage>>();
                // A snapshot is taken so the sort and the loop work on a fixed list while other
                // threads keep changing the dictionary.
                cachedUnits.AddRange(m_cachedUnits);
                // sort by oldest first
                cachedUnits.Sort((item1, item2) =>
                                     item1.Value.CompareUnitsUsage(item2.Value));

                // Integer division rounds down, so a single entry is never removed, and with 3
                // entries only 1 is removed.
                for (int i = 0; i < (cachedUnits.Count/REDUCTION_FACTOR); i++)
                { /* removing the oldest half*/
                    UnitsUsage usage;
                    // A key from the snapshot can already be gone if another thread changed the
                    // dictionary, and in that case this throws.
                    if (!m_cachedUnits.TryRemove(cachedUnits[i].Key, out usage))
                        throw new UnauthorizedAccessException("Unable to remove Quantity Cache item");
                }
            }
        }

        /// <summary>
        /// Gets the cached <see cref="QuantityUnits"/> for the given units, creating and caching them if needed.
        /// </summary>
        /// <param name="units"></param>
        public static QuantityUnits Fetch(UnitExponentPair[] units)
        {
            UnitsUsage usage;
            UnitExponentPairArrayKey key = new UnitExponentPairArrayKey(units);
            if (!m_cachedUnits.TryGetValue(key, out usage))
            {
                // The count is checked only when the key is missing, so cache hits never cause
                // pruning.
                if (m_cachedUnits.Count >= MAX_CACHE_ITEMS)
                    RemoveOldestItems();

                usage = new UnitsUsage(units);

                // If another thread added the same key first, this call fails silently, and this
                // thread goes on with its own separate instance.
                m_cachedUnits.TryAdd(key, usage);
            }
            // The stamp starts again at zero instead of overflowing. After that, new entries sort
            // as older than those stamped before the reset.
            if (m_usedUsageCounter == Int32.MaxValue)
            {
                m_usedUsageCounter = 0;
            }
            // UnitsUsage is a struct, so UseUnits changes only this local copy. The write back on
            // the next line is what stores the new stamp.
            QuantityUnits result = usage.UseUnits(m_usedUsageCounter++);
            // This assignment adds or overwrites, so the entry ends up present even if the TryAdd
            // above failed.
            m_cachedUnits[key] = usage;
            return result;
        }

        /// <summary>
        /// Structure to cache
        /// </summary>
        private struct UnitsUsage
        {
            private readonly QuantityUnits m_units;  // units created
            /// <summary>
            /// A higher value means the entry was used more recently. Zero is the value for entries
            /// not yet stamped.
            /// </summary>
            private int m_lastUsed;                  // used to keep trach of how last used to clean cache if needed

            public UnitsUsage(UnitExponentPair[] Units)
            {
                m_units = new QuantityUnits(Units);
                m_lastUsed = 0;
            }

            public QuantityUnits UseUnits(int lastUsed)
            {
                m_lastUsed = lastUsed;
                return m_units;
            }

            public int CompareUnitsUsage(UnitsUsage other)
            {
                // An ascending comparison puts the smallest, oldest stamp first, and pruning
                // relies on that order.
                return m_lastUsed.CompareTo(other.m_lastUsed);
            }

            public override string ToString()
            {
                return (m_units.ToString() + ' ' + m_lastUsed.ToString());
            }
        }

        /// <summary>
        /// A structure to be used and a key in the dictionary.
        /// </summary>
        private struct UnitExponentPairArrayKey
        {
            private readonly UnitExponentPair[] m_units;     // array of unit/exponent pair
            private readonly int m_hashCode;                 // hash computed at construction

            public UnitExponentPairArrayKey(UnitExponentPair[] units)
            {
                // The array is kept by reference, so changing it after the hash is taken would
                // make the key unfindable.
                m_units = units;
                m_hashCode = CalculateHashCode(m_units);
            }

            /// <summary>
            /// For an empty array the result is 0. Each step works out to hash * 32 + pair hash,
            /// and int overflow wraps without an error.
            /// </summary>
            private static int CalculateHashCode(UnitExponentPair[] units)
            {
                int hashCode = 0;
                /* uses 31 as a multiplication factor see http://en.wikipedia.org/wiki/Java_hashCode()#The_java.lang.String_hash_function */
                foreach (UnitExponentPair pair in units)
                {
                    // Order matters, so the same pairs in a different order usually hash, and
                    // always compare, as different keys.
                    hashCode += (hashCode * 31) + pair.GetHashCode();
                }

                return hashCode;
            }

            private static bool EqualsUnits(UnitExponentPair[] x, UnitExponentPair[] y)
            {
                if (x.Length != y.Length)
                    return false;

                for (int i = 0; i < x.Length; i++)
                {
                    // Items are compared in order and position by position, which matches the
                    // order-sensitive hash.
                    if (!x[i].Equals(y[i]))
                        return false;
                }

                return true;
            }

            /// <summary>
            /// check for logical equivelancy
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj == null)
                    return false;

                // Only boxed keys of this same struct can be equal. Any other type returns false.
                if (!(obj is UnitExponentPairArrayKey))
                    return false;

                UnitExponentPairArrayKey other = (UnitExponentPairArrayKey)obj;
                return EqualsUnits(this.m_units, other.m_units);
            }

            public override int GetHashCode()
            {
                return this.m_hashCode;
            }
        }
    }
}
