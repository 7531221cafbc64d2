/*
 * Turns an indexer keyed by value into queries that return the owning objects, resolving each row
 * Guid through a ReferentialMap. The reference variant is keyed by a referenced object's Guid; it
 * takes the object and queries with its Guid.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ColumnIndexAdapter<O, V> : IFieldIndexer<O, V>, IIndexerAdapter<V> where O : ObjectItem
    {
        private readonly IIndexer<V> m_indexer;
        private readonly ReferentialMap<O> m_map;

        public ColumnIndexAdapter(IIndexer<V> indexer, ReferentialMap<O> map)
        {
            m_indexer = indexer;
            m_map = map;
        }

        public bool Exists(V value)
        {
            return m_indexer.Contains(value);
        }

        public IEnumerable<O> Where(V value)
        {
            // Lazy iterator: the indexer is read only when the caller enumerates. Each Guid goes
            // through the map's indexer with no TryGetValue check, unlike the Find methods of the
            // reference adapters.
            foreach (Guid guid in m_indexer[value])
                yield return m_map[guid];
        }

        public IIndexer<V> Indexer => m_indexer;
    }

    internal class ColumnReferenceIndexAdapter<O, CO> : IFieldReferenceIndexer<O, CO>, IIndexerAdapter<Guid> where O : ObjectItem where CO : ObjectItem
    {
        private readonly IIndexer<Guid> m_indexer;
        private readonly ReferentialMap<O> m_map;

        public ColumnReferenceIndexAdapter(IIndexer<Guid> indexer, ReferentialMap<O> map)
        {
            m_indexer = indexer;
            m_map = map;
        }

        public bool Exists(CO obj)
        {
            return m_indexer.Contains(obj.Guid);
        }

        public IEnumerable<O> Where(CO obj)
        {
            foreach (Guid guid in m_indexer[obj.Guid])
                yield return m_map[guid];
        }

        public IIndexer<Guid> Indexer => m_indexer;
    }
}
