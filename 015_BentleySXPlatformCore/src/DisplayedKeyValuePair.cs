/*
 * Immutable pair of a key and its display text. It is hashed by the key alone but is equal to
 * another pair only when both key and text match, so two pairs with the same key and different
 * text share a hash yet are not equal.
 */
using System;

namespace General.Core
{
    public struct DisplayedKeyValuePair<T> : IDisplayedKeyValuePair
    {
        private readonly T mKey;

        private readonly string mValue;

        public DisplayedKeyValuePair(T Key, string Value)
        {
            mKey = Key;
            mValue = Value;
        }

        public override int GetHashCode()
        {
            // A null key makes hashing throw ArgumentException, so such a pair cannot be stored in
            // a hash-based collection.
            if (mKey == null) throw new ArgumentException();
            return mKey.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is DisplayedKeyValuePair<T>)) return false;
            var Pair = (DisplayedKeyValuePair<T>)obj;
            return EqualsKey(Pair.mKey) && EqualsValue(Pair.Value);
        }

        public override string ToString()
        {
            return mKey.ToString() + ' ' + mValue.ToString();
        }

        public bool EqualsKey(Object Key)
        {
            return mKey.Equals(Key);
        }

        public bool EqualsValue(Object Value)
        {
            return mValue.Equals(Value);
        }

        public object Key { get { return mKey; } }

        public string Value { get { return mValue; } }
    }
}
