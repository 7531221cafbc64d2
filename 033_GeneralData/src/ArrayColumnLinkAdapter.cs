/*
 * Exposes an array column link as a typed per-object field. Each object's list is read and written
 * under its Guid, and Find and the default value pass straight through to the wrapped link.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ArrayColumnLinkAdapter<OT, T> : IField<OT, IReadOnlyList<T>>, IColumnAdapter where OT : ObjectItem
    {
        private readonly ArrayColumnLink<T> m_column;

        public ArrayColumnLinkAdapter(ArrayColumnLink<T> column)
        {
            m_column = column;
        }

        public IReadOnlyList<T> this[OT obj]
        {
            get => m_column[obj.Guid];
            set => m_column[obj.Guid] = value;
        }

        public Column Column => m_column;

        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return m_column.Find(value);
        }

        public IReadOnlyList<T> DefaultValue => m_column.DefaultValue;
    }
}
