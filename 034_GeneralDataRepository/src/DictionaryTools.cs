using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// Helpers shared by the dictionary-backed tables and data objects.
    /// </summary>
    static class DictionaryTools
    {
        /// <summary>
        /// Equal when both hold the same keys, looked up with Other's comparer, and each key's
        /// values are equal by object.Equals.
        /// </summary>
        public static bool EqualContents<TKey, TValue>(this Dictionary<TKey, TValue> Source, Dictionary<TKey, TValue> Other)
        {
            if (Source.Count != Other.Count) return false;
            foreach (KeyValuePair<TKey, TValue> item in Source)
            {
                TValue value;
                if (!Other.TryGetValue(item.Key, out value)) return false;
                if (!Equals(item.Value, value)) return false;
            }
            return true;
        }
    }
}
