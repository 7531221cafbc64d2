/*
 * Exposes Guid-keyed array columns as per-object fields, using the object's Guid as the row key on
 * every access. ArrayColumnAdapter passes lists straight through. ArrayReferenceColumnAdapter
 * turns stored row Guids into objects through a ReferentialMap on read, and turns objects back
 * into Guids on write.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ArrayColumnAdapter<OT, T> : IField<OT, IReadOnlyList<T>>, IColumnAdapter where OT : ObjectItem
    {
        private readonly ArrayColumn<T> m_column;

        public ArrayColumnAdapter(ArrayColumn<T> column)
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

    internal class ArrayReferenceColumnAdapter<OT, RO> : IFieldReference<OT, IReadOnlyList<RO>>, IColumnAdapter where OT : ObjectItem where RO : ObjectItem
    {
        private readonly ArrayReferenceColumn m_column;
        private readonly ReferentialMap<RO> m_map;

        public ArrayReferenceColumnAdapter(ReferentialMap<RO> map, ArrayReferenceColumn column)
        {
            m_map = map;
            m_column = column;
        }

        public IReadOnlyList<RO> this[OT obj]
        {
            get => new RowDataToObjectConversor<RO>(m_column[obj.Guid], m_map);
            set => m_column[obj.Guid] = new ObjectToRowDataConversor<RO>(value);
        }

        public Column Column => m_column;

        /// <summary>
        /// Lazy iterator: rows are looked up in the caller's map only while the result is
        /// enumerated. A row Guid with no entry in that map is skipped instead of failing.
        /// </summary>
        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map) where OC : ObjectItem
        {
            foreach (Guid guid in m_column.Find(obj.Guid))
            {
                if (map.TryGetValue(guid, out var result))
                    yield return result;
            }
        }
    }
}
