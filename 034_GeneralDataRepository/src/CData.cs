/*
 * Keeps one data object's named values, each with the value type it was last written as. Every
 * typed Write goes through WriteValue, which sets the value and its type together, so the two
 * dictionaries always hold the same names. Reads convert whatever is stored into the requested
 * type. CopyTo, ForeachProperties and CreateDataProperties use the stored type to choose which
 * typed overload or callback receives each value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace General.DataRepository
{
    /// <summary>
    /// One data object: named values, each kept with the type it was written as, with names
    /// matched ignoring case. Enumeration yields KeyValuePair&lt;string, object&gt; entries.
    /// </summary>
    class CData : IData2
    {
        readonly Guid mID;
        /// <summary>
        /// Both dictionaries ignore case, so "Width" and "width" are the same entry.
        /// </summary>
        readonly Dictionary<string, object> mValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, DataValueType> mTypes = new Dictionary<string, DataValueType>(StringComparer.OrdinalIgnoreCase);

        public CData(Guid ID)
        {
            mID = ID;
        }

        private void WriteValue(string Name, object Value, DataValueType Type)
        {
            // A later write under the same name replaces both the value and its type.
            mValues[Name] = Value;
            mTypes[Name] = Type;
        }

        public Guid ID { get { return mID; } }

        public int Count { get { return mValues.Count; } }

        public void Clear()
        {
            mValues.Clear();
            mTypes.Clear();
        }

        /// <summary>
        /// Compares the values and their types; the IDs are not compared.
        /// </summary>
        public bool Equals(IData Other)
        {
            CData other = Other as CData;
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return mTypes.EqualContents(other.mTypes) && mValues.EqualContents(other.mValues);
        }

        /// <summary>
        /// Other is emptied first; tables are cloned, so the two objects share no table.
        /// </summary>
        public void CopyTo(IData Other)
        {
            Other.Clear();
            foreach (KeyValuePair<string, object> item in mValues)
            {
                // The switch calls the typed Write overload, so Other records the same value type;
                // any type not listed is written as a string.
                switch (mTypes[item.Key])
                {
                    case DataValueType.Int:
                        Other.Write(item.Key, (int)item.Value);
                        break;
                    case DataValueType.Double:
                        Other.Write(item.Key, (double)item.Value);
                        break;
                    case DataValueType.Bool:
                        Other.Write(item.Key, (bool)item.Value);
                        break;
                    case DataValueType.Table:
                        ITable table = item.Value as ITable;
                        // A null table stays null.
                        Other.Write(item.Key, table == null ? null : table.Clone());
                        break;
                    default:
                        Other.Write(item.Key, item.Value as string);
                        break;
                }
            }
        }

        public void Write(string Name, bool Value)
        {
            WriteValue(Name, Value, DataValueType.Bool);
        }

        public void Write(string Name, int Value)
        {
            WriteValue(Name, Value, DataValueType.Int);
        }

        public void Write(string Name, double Value)
        {
            WriteValue(Name, Value, DataValueType.Double);
        }

        /// <summary>
        /// The table itself is kept, not a copy.
        /// </summary>
        public void Write(string Name, ITable Value)
        {
            WriteValue(Name, Value, DataValueType.Table);
        }

        public void Write(string Name, string Value)
        {
            WriteValue(Name, Value, DataValueType.String);
        }

        /// <summary>
        /// A value written as another type is converted, so a bool stored as 1 reads back true.
        /// </summary>
        public bool Read(string Name, bool DefaultValue)
        {
            // Convert.ToBoolean turns a stored null into false rather than DefaultValue, and
            // throws InvalidCastException for a stored table.
            return Exists(Name) ? Convert.ToBoolean(mValues[Name], CultureInfo.InvariantCulture) : DefaultValue;
        }

        public int Read(string Name, int DefaultValue)
        {
            return Exists(Name) ? Convert.ToInt32(mValues[Name], CultureInfo.InvariantCulture) : DefaultValue;
        }

        public double Read(string Name, double DefaultValue)
        {
            return Exists(Name) ? Convert.ToDouble(mValues[Name], CultureInfo.InvariantCulture) : DefaultValue;
        }

        /// <summary>
        /// Returns null when the name is absent or holds no table.
        /// </summary>
        public ITable Read(string Name)
        {
            // Unlike the typed reads, there is no conversion: a value of another type gives null.
            return Exists(Name) ? mValues[Name] as ITable : null;
        }

        public string Read(string Name, string DefaultValue)
        {
            // Invariant culture keeps the text stable; for example, a stored double 1.5 reads as
            // "1.5".
            return Exists(Name) ? Convert.ToString(mValues[Name], CultureInfo.InvariantCulture) : DefaultValue;
        }

        /// <summary>
        /// The table is not stored until it is written under a name.
        /// </summary>
        public ITable NewTable(string Name, int RowCount)
        {
            return new CDataTable(Name, RowCount);
        }

        public bool Exists(string Name)
        {
            return mValues.ContainsKey(Name);
        }

        /// <summary>
        /// Returns null for an absent name.
        /// </summary>
        public object this[string Name]
        {
            get
            {
                object value;
                mValues.TryGetValue(Name, out value);
                return value;
            }
        }

        /// <summary>
        /// The type the value was last written as; an absent name gives the default, String.
        /// </summary>
        public DataValueType ValueType(string Name)
        {
            DataValueType type;
            mTypes.TryGetValue(Name, out type);
            // A name that was never written leaves the enum at its zero value.
            return type;
        }

        public bool ExistsValue(string Name, DataValueType Type)
        {
            DataValueType type;
            return mTypes.TryGetValue(Name, out type) && type == Type;
        }

        public void ForeachProperties(IPropertyDataValuesCallback CallbackValues)
        {
            foreach (KeyValuePair<string, object> item in mValues)
            {
                // The same type dispatch as CopyTo, but the table itself is passed and not cloned.
                switch (mTypes[item.Key])
                {
                    case DataValueType.Int:
                        CallbackValues.SetIntValue(item.Key, (int)item.Value);
                        break;
                    case DataValueType.Double:
                        CallbackValues.SetDoubleValue(item.Key, (double)item.Value);
                        break;
                    case DataValueType.Bool:
                        CallbackValues.SetBoolValue(item.Key, (bool)item.Value);
                        break;
                    case DataValueType.Table:
                        CallbackValues.SetTableValue(item.Key, item.Value as ITable);
                        break;
                    default:
                        CallbackValues.SetStrValue(item.Key, item.Value as string);
                        break;
                }
            }
        }

        public void SetAsBool(string name, bool value)
        {
            // Each SetAs method is the matching typed Write, so the stored type follows the method
            // used.
            Write(name, value);
        }

        public void SetAsInt(string name, int value)
        {
            Write(name, value);
        }

        public void SetAsDouble(string name, double value)
        {
            Write(name, value);
        }

        public void SetAsStr(string name, string value)
        {
            Write(name, value);
        }

        public IDataProperties CreateDataProperties()
        {
            DataProperties properties = new DataProperties();
            foreach (KeyValuePair<string, object> item in mValues)
            {
                // Values are taken as they are now; tables are shared with this object, not
                // copied.
                properties.Add(new StoredPropertyData(item.Key, mTypes[item.Key], item.Value));
            }
            return properties;
        }

        public IEnumerator GetEnumerator()
        {
            // The entries come straight from the values dictionary, so writing during enumeration
            // breaks it.
            return mValues.GetEnumerator();
        }
    }
}
