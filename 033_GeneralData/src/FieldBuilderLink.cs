/*
 * Builds the fields of an object type whose table links onto an existing parent table instead of
 * holding its own data. Each field fetches the parent's column under the parent-prefixed name,
 * asks the TableLink made in the constructor to add a link column over it, and wraps the link in a
 * typed adapter. References and nested collections get their target collections from this
 * builder's build info. Indexers are fetched by name from the parent's build info, tied to the
 * given table's row set, and registered in this builder's build info.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class FieldBuilderLink<O> : IFieldsBuilder<O> where O : ObjectItem
    {
        private readonly ITable m_parent;
        /// <summary>
        /// The parent's build info, from which CreateIndexer and CreateReferenceIndexer fetch the
        /// indexers they link to.
        /// </summary>
        private readonly IBuildInfo m_buildOfParent;
        /// <summary>
        /// The build info of this linked table: it supplies referenced collections and receives the
        /// linked indexers.
        /// </summary>
        private readonly IBuildInfo m_buildInfo;
        private readonly IColumnLinkFactory m_columnLinkFactory;
        private readonly ITransactionStack m_transactions;

        private string GetFullName(string name)
        {
            // For example, parent "Orders" and field "Total" give "Orders_Total".
            return $"{m_parent.Name}_{name}";
        }

        public FieldBuilderLink(ITable parent, IBuildInfo parentBuildInfo, ITransactionStack transactions,
            IBuildInfo buildInfo)
        {
            m_parent = parent;
            m_buildOfParent = parentBuildInfo;
            m_transactions = transactions;
            m_buildInfo = buildInfo;
            // Every column this builder adds goes into this one link table, which the Table
            // property returns.
            m_columnLinkFactory = new TableLink(m_parent, m_transactions);
        }

        public IField<O, V> Add<V>(string name)
        {
            // The shorter overloads fill in the default comparer, default(V) and no indexer, then
            // reach the full overload.
            return Add<V>(name, EqualityComparer<V>.Default, default(V));
        }

        public IField<O, V> Add<V>(string name, V defaultValue)
        {
            return Add<V>(name, EqualityComparer<V>.Default, defaultValue);
        }

        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue)
        {
            return Add<V>(name, comparer, defaultValue, null);
        }

        public IField<O, V> Add<V>(string name, IIndexerAdapter<V> indexer)
        {
            return Add<V>(name, EqualityComparer<V>.Default, default(V), indexer);
        }

        public IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer)
        {
            return Add<V>(name, EqualityComparer<V>.Default, defaultValue, indexer);
        }

        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue, IIndexerAdapter<V> indexer)
        {
            // The parent's column is fetched by the prefixed name and handed on as a Column. The
            // adapter's indexer is passed only when one was given.
            var myColumn = m_parent.Column<IColumnData<V>>(GetFullName(name));
            return new ColumnLinkAdapter<O, V>(
                m_columnLinkFactory.AddColumn<V>(myColumn as Column, indexer?.Indexer));
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name)
        {
            return AddArray<V>(name, EqualityComparer<V>.Default, null);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer)
        {
            return AddArray<V>(name, comparer, null);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer)
        {
            return AddArray<V>(name, EqualityComparer<V>.Default, indexer);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer)
        {
            // The same lookup for list values: the parent column must hold IReadOnlyList<V>.
            var myColumn = m_parent.Column<IColumnData<IReadOnlyList<V>>>(GetFullName(name));
            return new ArrayColumnLinkAdapter<O, V>(
                m_columnLinkFactory.AddArrayColumn<V>(myColumn as Column, comparer, indexer?.Indexer));
        }

        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return AddReference<C, CO>(name, referenceType, null);
        }

        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var myColumn = m_parent.Column<IColumnData<Guid>>(GetFullName(name));
            // The parent column holds Guids, and the target table comes from the collection of
            // type C that m_buildInfo supplies.
            var table = m_buildInfo.Collection<C, CO>();
            var myTable = table.Table;
            var column = m_columnLinkFactory.AddReferenceColumn(myColumn as Column, myTable, referenceType, indexer?.Indexer);
            // The adapter resolves the stored Guids through that collection's Map.
            return new ReferenceColumnLinkAdapter<O, CO>(table.Map, column);
        }

        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return AddArrayReference<C, CO>(name, referenceType, null);
        }

        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var myColumn = m_parent.Column<IColumnData<IReadOnlyList<Guid>>>(GetFullName(name));
            var table = m_buildInfo.Collection<C, CO>();
            var myTable = table.Table;
            // Array references compare Guids with the default comparer.
            var column = m_columnLinkFactory.AddArrayReferenceColumn(myColumn as Column, myTable, referenceType, EqualityComparer<Guid>.Default, indexer?.Indexer);
            return new ArrayReferenceColumnLinkAdapter<O, CO>(table.Map, column);
        }

        public IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor)
        {
            return AddPropertySet(name, null, conversor);
        }

        public IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor)
        {
            var myColumn = m_parent.Column<IColumnData<IPropertySet>>(GetFullName(name));
            return new ColumnLinkAdapter<O, IPropertySet>(
                m_columnLinkFactory.AddColumn<IPropertySet>(myColumn as Column, indexer?.Indexer));
        }

        public IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null) where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var myColumn = m_parent.Column<IColumnData<ITable>>(GetFullName(name));
            // A builder is made for each nested collection field. It shares both build infos and
            // later maps each linked table to its collection.
            var tableBuilder = new TableColumnLinkBuilder<C, CO>(m_buildOfParent, m_buildInfo);
            return new TableColumnLinkAdapter<O, C, CO>(
                m_columnLinkFactory.AddTableColumn(myColumn as Column, tableBuilder), tableBuilder);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map)
        {
            return CreateIndexer<V>(name, table, null, default(V), type, map);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map)
        {
            return CreateIndexer<V>(name, table, null, defaultValue, type, map);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue, IndexerType type,
            ReferentialMap<O> map)
        {
            // The indexer name is used as given, not prefixed like column names, and must already
            // be registered in the parent's build info.
            var parentIndexer = m_buildOfParent.IndexerNamed<V>(name);
            // The link keeps the parent indexer's name and is tied to the given table's row set.
            IIndexer<V> myIndexer = new ColumnIndexerLink<V>(parentIndexer.Name, parentIndexer, table.RowSet);
            // Registering the link lets later IndexerNamed lookups on this build info find it
            // under the same name.
            m_buildInfo.AddToRegistry(myIndexer);
            return new ColumnIndexAdapter<O, V>(myIndexer, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem
        {
            return CreateReferenceIndexer<CO>(name, table, null, Guid.Empty, type, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem
        {
            return CreateReferenceIndexer<CO>(name, table, null, defaultValue, type, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<Guid> comparer, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem
        {
            // Reference indexers follow the same steps with Guid values.
            var parentIndexer = m_buildOfParent.IndexerNamed<Guid>(name);
            IIndexer<Guid> myIndexer = new ColumnIndexerLink<Guid>(parentIndexer.Name, parentIndexer, table.RowSet);
            m_buildInfo.AddToRegistry(myIndexer);
            return new ColumnReferenceIndexAdapter<O, CO>(myIndexer, map);
        }

        /// <summary>
        /// Returns the TableLink made in the constructor, viewed as an ITable.
        /// </summary>
        public ITable Table => m_columnLinkFactory as ITable;

        public IBuildInfo BuilderInfo => m_buildInfo;
    }
}
