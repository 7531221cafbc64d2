/*
 * Presents a Guid column as a field holding one referenced object. Stored Guids and objects are
 * translated through the target collection's map.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ReferenceColumnLinkAdapter<OT, RO> : IFieldReference<OT, RO>, IColumnAdapter
        where OT : ObjectItem where RO : ObjectItem
    {
        private readonly ColumnLink<Guid> m_column;
        private readonly ReferentialMap<RO> m_map;

        public ReferenceColumnLinkAdapter(ReferentialMap<RO> map, ColumnLink<Guid> column)
        {
            m_map = map;
            m_column = column;
        }

        public RO this[OT obj]
        {
            get
            {
                var guid = m_column[obj.Guid];
                // Guid.Empty means "no reference", and a Guid missing from the map also reads as
                // null rather than throwing.
                if (guid.Equals(Guid.Empty))
                    return null;
                if (!m_map.ContainsKey(guid))
                    return null;
                return m_map[guid];
            }
            // Assigning null stores Guid.Empty.
            set => m_column[obj.Guid] = value != null ? value.Guid : Guid.Empty;
        }

        public Column Column => m_column;

        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map) where OC : ObjectItem
        {
            // Yields the owners whose column holds obj's Guid, provided the given map contains
            // them.
            foreach (var guid in m_column.Find(obj.Guid))
            {
                if (map.TryGetValue(guid, out var value))
                    yield return value;
            }
        }
    }
}
