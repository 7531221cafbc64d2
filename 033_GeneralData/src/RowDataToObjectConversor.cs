/*
 * Presents a list of Guids as the objects they name. Each Guid is resolved through the referential
 * map on every access, so nothing is copied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace General.Data
{
    internal class RowDataToObjectConversor<RO> : IReadOnlyList<RO> where RO : ObjectItem
    {
        private readonly IReadOnlyList<Guid> m_source;
        private readonly ReferentialMap<RO> m_map;

        public RowDataToObjectConversor(IReadOnlyList<Guid> source, ReferentialMap<RO> map)
        {
            m_source = source;
            m_map = map;
        }

        public RO this[int index]
        {
            get
            {
                var guid = m_source[index];
                // The map's own indexer is used here, so a Guid the map does not hold gives null
                // rather than an exception.
                return m_map[guid];
            }
        }

        public int Count => m_source.Count;

        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var guid in m_source)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                // Joins the IDs of the resolved objects: Guids of items with IDs 4 and 9 give "4,
                // 9".
                sb.Append(m_map[guid].ID);
            }
            return sb.ToString();
        }

        public IEnumerator<RO> GetEnumerator()
        {
            foreach (var guid in m_source)
                yield return m_map[guid];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (var guid in m_source)
                yield return m_map[guid];
        }
    }
}
