/*
 * A collection of named tables, keyed without regard to case and reached through ITables for
 * creating and looking up tables. New creates a CDataTable and registers it under the given name.
 * CopyTo replaces another collection's contents with clones of these tables. Equals compares the
 * two dictionaries through DictionaryTools.EqualContents.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    public class CDataTables
        : ITables
    {


        readonly Dictionary<string, ITable> mTables = new Dictionary<string, ITable>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// AddTable uses Dictionary.Add, so a name already present in any casing throws
        /// ArgumentException, and the new table is not stored.
        /// </summary>
        private CDataTable NewTable(string Name, int RecordCount)
        {
            CDataTable table = new CDataTable(Name, RecordCount);
            AddTable(Name, table);
            return table;
        }

        private void AddTable(string Name, ITable Table)
        {
            mTables.Add(Name, Table);
        }

        public void Clear()
        {
            mTables.Clear();
        }

        public void CopyTo(CDataTables Other)
        {
            // Other is emptied first, so after the copy it holds only this collection's tables.
            Other.Clear();

            // Clone is a deep copy not a reference copy 
            foreach (KeyValuePair<string, ITable> item in mTables)
            {
                Other.AddTable(item.Key, item.Value.Clone());
            }
        }

        public override bool Equals(object Obj)
        {
            if (Obj == null) return false;

            if (ReferenceEquals(this, Obj)) return true;

            if (GetType() != Obj.GetType()) return false;

            CDataTables other = Obj as CDataTables;

            return DictionaryTools.EqualContents(mTables, other.mTables);
        }

        public override int GetHashCode()
        {
            return mTables.GetHashCode();
        }
        ITable ITables.New(string Name, int RowCount)
        {
            return NewTable(Name, RowCount);
        }

        ITable ITables.this[string Name]
        {
            get
            {
                // An unknown name returns null instead of throwing KeyNotFoundException.
                if (mTables.ContainsKey(Name))
                {
                    return mTables[Name];
                }
                return null;
            }

        }
        public IEnumerator GetEnumerator()
        {
            return mTables.Values.GetEnumerator();
        }
    }

}
