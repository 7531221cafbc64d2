/*
 * Wraps a single-value column link as a typed per-object field. Every read and write is keyed by
 * the object's Guid, and Find and the default value are forwarded to the link.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ColumnLinkAdapter<OT, T> : IField<OT, T>, IColumnAdapter where OT : ObjectItem
    {
        private readonly ColumnLink<T> m_column;

        public ColumnLinkAdapter(ColumnLink<T> column)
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
