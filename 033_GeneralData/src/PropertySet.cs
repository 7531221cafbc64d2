/*
 * Builds immutable sets of named values from an ordered list of name and value pairs. Each set
 * keeps the list for enumeration and a dictionary for lookup by name, and the two are filled once
 * in the constructor. Typed reads check the value's runtime type. Equality compares identifiers
 * and values, and goes item by item into nested lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Name and value pairs, kept in the order they were added, from which a property set is made.
    /// </summary>
    public class PropertyList : List<KeyValuePair<string, object>>
    {
        public PropertyList()
        {
        }

        public PropertyList(int capacity) : base(capacity)
        {
        }

        public void Add(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }

    /// <summary>
    /// Named values with an identifier. The values are fixed once made; a change is a new set made
    /// with New. Two sets are equal when identifiers and values are equal.
    /// </summary>
    public class PropertySet : IPropertySet
    {
        private readonly List<KeyValuePair<string, object>> m_properties;
        private readonly Dictionary<string, object> m_byName;

        /// <summary>
        /// Shared empty set with a null identifier.
        /// </summary>
        public static readonly IPropertySet Empty = new PropertySet(new PropertyList(), null);

        private PropertySet(IEnumerable<KeyValuePair<string, object>> properties, object identifier)
        {
            // The pairs are copied, so later changes to the PropertyList do not reach the set.
            m_properties = new List<KeyValuePair<string, object>>(properties);
            m_byName = new Dictionary<string, object>();
            foreach (var pair in m_properties)
                m_byName.Add(pair.Key, pair.Value);
            Identifier = identifier;
        }

        public static IPropertySet New(PropertyList properties, object identifier)
        {
            if (properties == null)
                throw new ArgumentNullException(nameof(properties), Messages.PROPERTIES_CANNOT_BE_NULL);
            return new PropertySet(properties, identifier);
        }

        public int Count => m_properties.Count;

        public IEnumerable<string> Names => m_byName.Keys;

        /// <summary>
        /// The identifier can be set after the set is made, and it takes part in Equals and
        /// GetHashCode.
        /// </summary>
        public object Identifier { get; set; }

        public bool Contains<T>(string name)
        {
            // A null value is never of type T here, so a name that holds null gives false.
            return m_byName.TryGetValue(name, out object value) && value is T;
        }

        public object Get(string name)
        {
            if (!m_byName.TryGetValue(name, out object value))
                throw new ArgumentException(string.Format(Messages.THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME, name, GetType().Name));
            return value;
        }

        public T Get<T>(string name)
        {
            object value = Get(name);
            // A null value fails this check too, so Get throws InvalidCastException for null even
            // when T is a reference type.
            if (!(value is T))
                throw new InvalidCastException(string.Format(Messages.THERE_ARE_PROPERTY_WITH_DIFFERENT_TYPE, name, value?.GetType(), typeof(T), GetType().Name));
            return (T)value;
        }

        public bool TryGet<T>(string name, out T value)
        {
            if (m_byName.TryGetValue(name, out object found) && found is T)
            {
                value = (T)found;
                return true;
            }
            value = default(T);
            return false;
        }

        /// <summary>
        /// Null for an unknown name or a null value.
        /// </summary>
        public Type TypeOfValue(string name)
        {
            return m_byName.TryGetValue(name, out object value) ? value?.GetType() : null;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return m_properties.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_properties.GetEnumerator();
        }

        private static bool ValuesEqual(object first, object second)
        {
            if (Equals(first, second))
                return true;
            // Lists of values (such as rows of property sets) are compared item by item.
            if (first is string || !(first is IEnumerable firstList) || !(second is IEnumerable secondList))
                return false;
            // Both lists are walked in step. For example, with [1,2] and [1,2,3] the loop passes,
            // then the final MoveNext finds a third item and the result is false.
            IEnumerator secondItems = secondList.GetEnumerator();
            foreach (object item in firstList)
                if (!secondItems.MoveNext() || !ValuesEqual(item, secondItems.Current))
                    return false;
            return !secondItems.MoveNext();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            var other = obj as PropertySet;
            // Names are looked up in the other set, so the order of the properties does not
            // matter; equal counts make the match one-to-one.
            if (other == null || other.Count != Count || !Equals(Identifier, other.Identifier))
                return false;
            foreach (var pair in m_properties)
                if (!other.m_byName.TryGetValue(pair.Key, out object value) || !ValuesEqual(pair.Value, value))
                    return false;
            return true;
        }

        public override int GetHashCode()
        {
            // Only the count and the identifier are hashed, and both are equal for equal sets.
            return Count * 31 + (Identifier?.GetHashCode() ?? 0);
        }
    }
}
