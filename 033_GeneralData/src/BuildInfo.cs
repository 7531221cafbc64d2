/*
 * Registers object collections by type and indexers by name while building, so builders can fetch
 * them later. A collection lookup that misses locally falls through to the optional external build
 * info, but an indexer lookup never does.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class BuildInfo : IBuildInfo
    {
        private readonly IBuildInfo m_externalCollectionsInfo;
        /// <summary>
        /// Each type maps to a list, not a single instance, so a second registration under the same
        /// type can be detected and rejected on lookup.
        /// </summary>
        private readonly Dictionary<Type, List<object>> m_collections = new Dictionary<Type, List<object>>();
        /// <summary>
        /// Created on the first AddToRegistry call, so it stays null until an indexer is
        /// registered.
        /// </summary>
        private Dictionary<string, object> m_indexers;
        public BuildInfo(IBuildInfo externalCollectionsInfo = null)
        {
            m_externalCollectionsInfo = externalCollectionsInfo;
        }

        public void Add<C, OC>(C collection) where C : ObjectCollection<OC> where OC : ObjectItem
        {
            if (!m_collections.ContainsKey(typeof(C)))
                m_collections[typeof(C)] = new List<object>();
            m_collections[typeof(C)].Add(collection);
        }
        public C Collection<C, OC>() where C : ObjectCollection<OC> where OC : ObjectItem
        {
            if (!m_collections.TryGetValue(typeof(C), out var collectionList))
            {
                if (m_externalCollectionsInfo != null)
                    return m_externalCollectionsInfo.Collection<C, OC>();

                throw new ArgumentException(
                    $@"An object collection of type {typeof(C).FullName
                        } was not found in this {GetType().FullName}");
            }
            // Lists only appear through Add, so the list is never empty here. This rejects two or
            // more registrations: two Add<C, OC> calls for one C make every later Collection<C,
            // OC> call throw.
            if (collectionList.Count != 1)
                throw new InvalidOperationException(
                    $@"There is more than one instance of the collection of type {
                        typeof(C).FullName } that were found in this {GetType().FullName
                        }. Thus it can not be used to automatically get a reference");
            return collectionList[0] as C;
        }

        public void AddToRegistry<T>(IIndexer<T> indexer)
        {
            if (m_indexers == null)
                m_indexers = new Dictionary<string, object>();
            // A later indexer with the same name replaces the earlier one.
            m_indexers[indexer.Name] = indexer;
        }

        public IIndexer<T> IndexerNamed<T>(string name)
        {
            // If no indexer was ever registered, the result is null rather than an exception.
            if (m_indexers == null)
                return null;

            if (!m_indexers.ContainsKey(name))
                throw new ArgumentException($"'{this}' does not contains an indexer called '{name}'");
            var index = m_indexers[name] as IIndexer<T>;
            if (index == null)
                throw new ArgumentException($"'{this}' does not contains an indexer called '{name}' of type '{typeof(T)}'");
            return index;
        }
    }
}
