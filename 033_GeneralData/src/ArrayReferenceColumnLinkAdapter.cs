/*
 * Presents a column of Guid lists as lists of referenced objects, resolving the Guids through the
 * target collection's referential map.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ArrayReferenceColumnLinkAdapter<OT, RO> : IFieldReference<OT, IReadOnlyList<RO>>, IColumnAdapter
        where OT : ObjectItem where RO : ObjectItem
    {
        private readonly ArrayColumnLink<Guid> m_column;
        private readonly ReferentialMap<RO> m_map;

        public ArrayReferenceColumnLinkAdapter(ReferentialMap<RO> map, ArrayColumnLink<Guid> column)
        {
            m_map = map;
            m_column = column;
        }

        public IReadOnlyList<RO> this[OT obj]
        {
            get
            {
                // The returned view resolves each Guid through the map on every access instead of
                // copying the objects.
                return new RowDataToObjectConversor<RO>(m_column[obj.Guid], m_map);
            }
            set => m_column[obj.Guid] = new ObjectToRowDataConversor<RO>(value);
        }

        public Column Column => m_column;

        /// <summary>
        /// Owners that the column finds for obj's Guid are yielded only if the given map holds
        /// them.
        /// </summary>
        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map) where OC : ObjectItem
        {
            foreach (var guid in m_column.Find(obj.Guid))
            {
                if (map.TryGetValue(guid, out var value))
                    yield return value;
            }
        }
    }
}
