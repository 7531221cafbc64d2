using System;
using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// One record read from or written to text: its values as "Name=Value" properties, in the order
    /// they were added.
    /// </summary>
    class TableRecordContents : ITableRecordContents
    {
        readonly List<string> mNames = new List<string>();
        readonly List<string> mValues = new List<string>();

        /// <summary>
        /// Takes a "Name=Value" property; the value is everything after the first '='.
        /// </summary>
        public void Add(string Property)
        {
            int separator = Property.IndexOf('=');
            mNames.Add(separator < 0 ? Property : Property.Substring(0, separator));
            mValues.Add(separator < 0 ? string.Empty : Property.Substring(separator + 1));
        }

        public int ValueCount { get { return mValues.Count; } }

        public string Name(int Index)
        {
            return mNames[Index];
        }

        public string Value(int Index)
        {
            return mValues[Index];
        }

        /// <summary>
        /// Names are matched ignoring case, like the table columns they come from.
        /// </summary>
        public int IndexOf(string Name)
        {
            return mNames.FindIndex(name => string.Equals(name, Name, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<string> ValuesProperty()
        {
            for (int index = 0; index < ValueCount; index++)
            {
                yield return string.Format("{0}={1}", mNames[index], mValues[index]);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return ValuesProperty().GetEnumerator();
        }
    }
}
