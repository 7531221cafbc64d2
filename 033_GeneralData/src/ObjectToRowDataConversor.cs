/*
 * Presents a list of objects as the list of their Guids, reading the source on each access instead
 * of copying it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace General.Data
{
    internal class ObjectToRowDataConversor<RO> : IReadOnlyList<Guid> where RO : ObjectItem
    {
        private readonly IReadOnlyList<RO> m_source;

        public ObjectToRowDataConversor(IReadOnlyList<RO> source)
        {
            m_source = source;
        }

        public Guid this[int index]
        {
            get
            {
                return m_source[index].Guid;
            }
        }

        /// <summary>
        /// A null source counts as empty.
        /// </summary>
        public int Count => m_source?.Count ?? 0;

        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var guid in m_source)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                // Each element is an ObjectItem, so this appends its ID: items with IDs 3 and 7
                // give "3, 7".
                sb.Append(guid);
            }
            return sb.ToString();
        }

        public IEnumerator<Guid> GetEnumerator()
        {
            foreach (var guid in m_source)
                yield return guid.Guid;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            foreach (var guid in m_source)
                yield return guid.Guid;
        }
    }
}
