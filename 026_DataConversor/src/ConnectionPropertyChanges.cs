/*
 * Stores value replacements as a three-level map: class name, then property name, then an ordered
 * list of old/new value pairs. Add on the outer class creates the class and property levels on
 * demand, so entries can be added in any order. The string indexers return null for a class or
 * property with no entries instead of throwing, and the converters test for that null before
 * applying changes.
 */
using System;
using System.Collections.Generic;

namespace DataConversor
{
    class ConnectionPropertyChanges : IConnectionPropertyChanges
    {
        class ClassPropertiesChanges : IClassPropertyChanges
        {
            class PropertyChanges : IPropertyChanges
            {
                /// <summary>
                /// One immutable old/new value pair.
                /// </summary>
                struct PropertyChange : IPropertyChange
                {
                    readonly object mOldValue;
                    readonly object mNewValue;

                    public PropertyChange(object OldValue, object NewValue)
                    {
                        mOldValue = OldValue;
                        mNewValue = NewValue;
                    }

                    public object OldValue
                    {
                        get { return mOldValue; }
                    }

                    public object NewValue
                    {
                        get { return mNewValue; }
                    }
                }

                /// <summary>
                /// Pairs in insertion order. Adding the same old value twice keeps both pairs, and
                /// the index order is the order of the Add calls.
                /// </summary>
                readonly List<PropertyChange> mItems = new List<PropertyChange>();

                public void Add(object OldValue, object NewValue)
                {
                    mItems.Add(new PropertyChange(OldValue, NewValue));
                }

                /// <summary>
                /// Index must lie in 0..Count-1; List throws ArgumentOutOfRangeException otherwise.
                /// </summary>
                public IPropertyChange this[int Index]
                {
                    get { return mItems[Index]; }
                }

                public int Count
                {
                    get { return mItems.Count; }
                }
            }

            /// <summary>
            /// Keyed with the default comparer, so property names match case-sensitively and a null
            /// name throws.
            /// </summary>
            private readonly Dictionary<string, PropertyChanges> mChanges = new Dictionary<string, PropertyChanges>();

            /// <summary>
            /// The first Add for a property creates its list; later ones append to it.
            /// </summary>
            public void Add(string PropertyName, object OldValue, object NewValue)
            {
                PropertyChanges changes;
                if (!mChanges.TryGetValue(PropertyName, out changes))
                {
                    changes = new PropertyChanges();
                    mChanges.Add(PropertyName, changes);
                }

                changes.Add(OldValue, NewValue);
            }

            public IPropertyChanges this[string PropertyName]
            {
                get
                {
                    PropertyChanges changes;
                    if (mChanges.TryGetValue(PropertyName, out changes))
                    {
                        return changes;
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Keyed the same case-sensitive way as mChanges, here by class name.
        /// </summary>
        private readonly Dictionary<string, ClassPropertiesChanges> mClassChanges = new Dictionary<string, ClassPropertiesChanges>();

        public void Add(string ClassName, string PropertyName, object OldValue, object NewValue)
        {
            ClassPropertiesChanges changes;
            if (!mClassChanges.TryGetValue(ClassName, out changes))
            {
                changes = new ClassPropertiesChanges();
                mClassChanges.Add(ClassName, changes);
            }

            changes.Add(PropertyName, OldValue, NewValue);
        }

        public IClassPropertyChanges this[string ClassName]
        {
            get
            {
                ClassPropertiesChanges changes;
                if (mClassChanges.TryGetValue(ClassName, out changes))
                {
                    return changes;
                }

                return null;
            }
        }
    }
}
