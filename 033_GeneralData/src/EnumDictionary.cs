/*
 * Stores at most one value per member of an enum type and treats a null value as "not set".
 * Assigning null removes the entry, and reading an unset key either throws or yields default(V),
 * depending on the option chosen at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace General.Data
{
    public class EnumDictionary<E,V>
where E: struct
    {
        private readonly Dictionary<E, V> mData;
        private readonly MissingValueOption mMissingValueOption;
        /// <summary>
        /// Value types can never be null, so for them every assignment is stored. This includes
        /// Nullable types, whose null is kept as a value.
        /// </summary>
        bool IsNull(V Value)
        {
            if (typeof(V).IsValueType)
            {
                return false;
            }
            return Value == null;
        }
        public EnumDictionary(MissingValueOption MissingValueOption)
        {
            // The struct constraint cannot require an enum, so the check is made at run time.
            if (!typeof(E).IsEnum)
            {
                throw new ArgumentException(string.Format("{0} must be an enum type",typeof(E).FullName));
            }
            // The capacity is taken from the number of enum values, so the dictionary need not
            // grow as members are set.
            Array values = Enum.GetValues(typeof(E));
            mData = new Dictionary<E, V>(values.Length);
            mMissingValueOption = MissingValueOption;
        }
        public V this[E Key]
        {
            get
            {
                V value;
                if (!mData.TryGetValue(Key,out value))
                {
                    // Any option other than ThrowException returns default(V), so an unknown
                    // option behaves like ReturnDefaultValue.
                    switch(mMissingValueOption)
                    {
                        case MissingValueOption.ThrowException:
                            throw new InvalidOperationException(string.Format("{0} not found in {1}",Key,GetType().FullName));
                        case MissingValueOption.ReturnDefaultValue:
                            return default(V);
                        default:
                            return default(V);
                    }
                }
                return value;
            }
            set
            {
                // Null on an existing key deletes it, so Assigned and Count then report that key
                // as unset. Null on a missing key does nothing.
                if (mData.ContainsKey(Key))
                {
                    if (IsNull(value))
                    {
                        mData.Remove(Key);
                    }
                    else
                    {
                        mData[Key] = value;
                    }
                    return;
                }
                if(IsNull(value))
                {
                    return;
                }
                mData.Add(Key, value);
            }
        }
        public bool Assigned(E Key)
        {
            return mData.ContainsKey(Key);
        }
        public void Clear()
        {
            mData.Clear();
        }
        public int Count { get { return mData.Count; } }
        public V[] Values
        {
            get
            {
                List<V> values = new List<V>(mData.Count);
                foreach(KeyValuePair<E,V> value in mData)
                {
                    values.Add(value.Value);
                }
                return values.ToArray();
            }
        }
         /// <summary>
         /// Yields only the values, not the keys, in the dictionary's own order.
         /// </summary>
         public System.Collections.IEnumerator GetEnumerator()
         {
            return mData.Values.GetEnumerator();
        }
    }
}
