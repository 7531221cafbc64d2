/*
 * A list of columns that is filled by Add and read by zero-based index; GetColumn throws
 * ArgumentOutOfRangeException outside 0 to Count-1.
 */
using System;
using System.Collections.Generic;

namespace General.DataRepository
{
    class DataColumnList : IDataColumnList
    {
        readonly List<IDataColumn> m_list = new List<IDataColumn>();

        public void Add(IDataColumn column)
        {
            m_list.Add(column);
        }

        public int Count
        {
            get { return m_list.Count; }
        }

        public IDataColumn GetColumn(int Index)
        {
            return m_list[Index];
        }
    }
}
