/*
 * Presents a ReferenceColumn, which stores one Guid per row, as a field holding the referenced
 * object, resolved through a ReferentialMap.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ReferenceColumnAdapter<OT, RO> : IFieldReference<OT, RO>, IColumnAdapter where OT : ObjectItem where RO : ObjectItem
    {
        private readonly ReferenceColumn m_column;
        private readonly ReferentialMap<RO> m_map;

        public ReferenceColumnAdapter(ReferentialMap<RO> map, ReferenceColumn column)
        {
            m_map = map;
            m_column = column;
        }

        public RO this[OT obj]
        {
            get
            {
                // Guid.Empty stands for no reference. The getter returns default(RO) for it
                // without touching the map, and the setter stores it for a null object.
                Guid guid = m_column[obj.Guid];
                if (guid.Equals(Guid.Empty))
                    return default(RO);
                return m_map[guid];
            }
            set => m_column[obj.Guid] = value != null ? value.Guid : Guid.Empty;
        }

        public Column Column => m_column;

        public IEnumerable<OT> Find<OC>(OC obj, ReferentialMap<OT> map) where OC : ObjectItem
        {
            // Owners absent from the caller's map are skipped.
            foreach (Guid guid in m_column.Find(obj.Guid))
            {
                if (map.TryGetValue(guid, out var result))
                    yield return result;
            }
        }
    }
}
