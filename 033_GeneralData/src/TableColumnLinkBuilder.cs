/*
 * Creates a linked object collection for each table passed to BuildTable. It records each
 * collection under the collection's own table, so the field adapter can later find the collection
 * from that table.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class TableColumnLinkBuilder<C, CO> : ITableBuilder where C : ObjectCollection<CO> where CO : ObjectItem
    {
        private readonly IBuildInfo m_buildInfo;
        private readonly IBuildInfo m_parentInfo;
        private readonly Dictionary<ITable, C> m_map = new Dictionary<ITable, C>();

        public TableColumnLinkBuilder(IBuildInfo parentInfo, IBuildInfo buildInfo)
        {
            m_parentInfo = parentInfo;
            m_buildInfo = buildInfo;
        }

        public C CollectionOf(ITable table)
        {
            // A table that BuildTable never returned throws KeyNotFoundException.
            return m_map[table];
        }

        public ITable BuildTable(string name, ITransactionStack transactions)
        {
            throw new NotImplementedException();
        }

        public ITable BuildTable(ITable table, ITransactionStack transactions)
        {
            var collection = ObjectCollectionsBuilder.NewLinkedInstance<C, CO>(table, m_parentInfo, m_buildInfo, transactions);
            var cTable = collection.Table;
            // Dictionary.Add throws if a collection is already recorded for this table.
            m_map.Add(cTable, collection);
            return cTable;
        }
    }
}
