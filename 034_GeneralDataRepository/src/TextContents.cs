using System;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// Plain values and tables read from text, keyed by name ignoring case; a later entry with
    /// the same name replaces the earlier one.
    /// </summary>
    class TextContents : ITextContents
    {
        readonly Dictionary<string, object> mContents = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void Add(string Name, string Value)
        {
            mContents[Name] = Value;
        }

        public void Add(string Name, ITableContents Table)
        {
            mContents[Name] = Table;
        }

        public bool Contains(string Name)
        {
            return mContents.ContainsKey(Name);
        }

        /// <summary>
        /// ValueOf yields null for a table and TableValueOf for a plain value.
        /// </summary>
        public string ValueOf(string Name)
        {
            return mContents[Name] as string;
        }

        public ITableContents TableValueOf(string Name)
        {
            return mContents[Name] as ITableContents;
        }
    }
}
