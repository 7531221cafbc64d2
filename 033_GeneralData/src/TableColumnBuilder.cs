/*
 * Builds nested tables through ObjectCollectionsBuilder and remembers, for each table it creates,
 * the collection wrapping it, so CollectionOf can map a table back to that collection.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class TableColumnBuilder<C, CO> : ITableBuilder
        where C : ObjectCollection<CO>
        where CO : ObjectItem
    {
        private readonly IBuildInfo m_buildInfo;
        private readonly Dictionary<ITable, C> m_map = new Dictionary<ITable, C>();

        public TableColumnBuilder(IBuildInfo buildInfo)
        {
            m_buildInfo = buildInfo;
        }

        public C CollectionOf(ITable table)
        {
            // The Dictionary indexer throws KeyNotFoundException for a table not created by this
            // builder.
            return m_map[table];
        }

        public ITable BuildTable(string name, ITransactionStack transactions)
        {
            C col = ObjectCollectionsBuilder.NewInstance<C, CO>(name, m_buildInfo, transactions);

            var table = col.Table;
            // Add throws if the same table is registered twice.
            m_map.Add(table, col);
            return table;
        }

        public ITable BuildTable(ITable table, ITransactionStack transactions)
        {
            throw new NotSupportedException();
        }
    }
}
