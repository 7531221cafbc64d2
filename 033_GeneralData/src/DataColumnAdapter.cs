/*
 * Presents a DataColumn<T> as a per-object field. Reads, writes and Find go to the column with the
 * object's Guid as row key, and DefaultValue comes from the column.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class DataColumnAdapter<OT, T> : IField<OT, T>, IColumnAdapter where OT : ObjectItem
    {
        private readonly DataColumn<T> m_column;

        public DataColumnAdapter(DataColumn<T> column)
        {
            m_column = column;
        }

        public T this[OT obj]
        {
            get => m_column[obj.Guid];
            set => m_column[obj.Guid] = value;
        }

        public Column Column => m_column;

        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return m_column.Find(value);
        }
        public T DefaultValue => m_column.DefaultValue;
    }
}
