/*
 * Creates typed fields for objects of type O by adding columns to a Table built from the
 * collection name and transaction stack, then wrapping each column in an adapter that implements
 * IField or IFieldReference. Each Add, AddArray and AddReference overload fills in
 * EqualityComparer<V>.Default, default(V) or a null indexer and forwards to the fullest overload
 * of the same family. Every column name gets the collection name as a prefix. Reference and
 * collection fields get the referenced collection from the shared build info. Indexers are built
 * over a caller-supplied table's RowSet and added to the build info's registry.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class FieldsBuilder<O> :
            IFieldsBuilder<O> where O : ObjectItem
    {
        private readonly string m_collectionName;
        /// <summary>
        /// Holds the Table created in the constructor; the Table property reads it back through an
        /// ITable cast.
        /// </summary>
        private readonly IColumnFactory m_columnFactory;
        private readonly IBuildInfo m_buildInfo;

        private string GetFullName(string name)
        {
            // With collection "Orders" and name "Date" this yields "Orders_Date", so the same
            // field name can be reused in other collections without a clash.
            return $"{m_collectionName}_{name}";
        }

        public FieldsBuilder(string collectionName, ITransactionStack transactions, IBuildInfo buildInfo)
        {
            m_collectionName = collectionName;
            m_buildInfo = buildInfo;
            // The constructor creates a single Table per builder, and every field added afterwards
            // becomes a column of that table.
            m_columnFactory = new Table(collectionName, transactions);
        }

        public IField<O, V> Add<V>(string name)
        {
            // Here default(V) is null for reference types and 0 for numeric types, so that is the
            // column default.
            return Add<V>(name, EqualityComparer<V>.Default, default(V));
        }

        public IField<O, V> Add<V>(string name, V defaultValue)
        {
            return Add(name, EqualityComparer<V>.Default, defaultValue);
        }

        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue)
        {
            return Add(name, comparer, defaultValue, null);
        }

        public IField<O, V> Add<V>(string name, IIndexerAdapter<V> indexer)
        {
            return Add(name, EqualityComparer<V>.Default, default(V), indexer);
        }

        public IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer)
        {
            return Add(name, EqualityComparer<V>.Default, defaultValue, indexer);
        }

        public IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue,
                        IIndexerAdapter<V> indexer)
        {
            // A null indexer adapter becomes a null indexer, so the column is created without one.
            return new DataColumnAdapter<O, V>(m_columnFactory.AddColumn(GetFullName(name), comparer, defaultValue, indexer?.Indexer));
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name)
        {
            return AddArray(name, EqualityComparer<V>.Default, null);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer)
        {
            return AddArray(name, comparer, null);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer)
        {
            return AddArray(name, EqualityComparer<V>.Default, indexer);
        }

        public IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer)
        {
            // Array columns take no default value, only a comparer and an optional indexer.
            return new ArrayColumnAdapter<O, V>(m_columnFactory.AddArrayColumn(GetFullName(name), comparer, indexer?.Indexer));
        }

        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return AddReference<C, CO>(name, referenceType, null);
        }

        public IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            // C must be resolvable through the build info, because its Table is the reference
            // target and its Map is handed to the adapter.
            var referencedCollection = m_buildInfo.Collection<C, CO>();
            var referencedTable = referencedCollection.Table;

            var column = m_columnFactory.AddReferenceColumn(GetFullName(name), referencedTable, referenceType, indexer?.Indexer);

            // The adapter gets the referenced collection's Map together with the column, which
            // holds Guid values.
            return new ReferenceColumnAdapter<O, CO>(referencedCollection.Map, column);
        }

        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType)
                                                    where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return AddArrayReference<C, CO>(name, referenceType, null);
        }

        public IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer)
                                                    where C : ObjectCollection<CO> where CO : ObjectItem
        {
            var referencedCollection = m_buildInfo.Collection<C, CO>();
            var referencedTable = referencedCollection.Table;

            var column = m_columnFactory.AddArrayReferenceColumn(GetFullName(name), referencedTable, referenceType, indexer?.Indexer);

            // This mirrors AddReference but uses an array reference column, so each row can refer
            // to several CO objects.
            return new ArrayReferenceColumnAdapter<O, CO>(referencedCollection.Map, column);
        }

        public IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor)
        {
            return AddPropertySet(name, null, conversor);
        }

        public IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor)
        {
            // The conversor goes to the column factory along with the full name and the optional
            // indexer.
            return new PropertySetColumnAdapter<O>(m_columnFactory.AddPropertySetColumn(GetFullName(name), indexer?.Indexer, conversor));
        }

        public IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            // The same builder instance goes to both AddTableColumn and the adapter, so both work
            // with one builder.
            var builder = new TableColumnBuilder<C, CO>(m_buildInfo);
            return new TableColumnAdapter<O, C, CO>(m_columnFactory.AddTableColumn(GetFullName(name), builder, converters), builder);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map)
        {
            // The shorter overloads pass a null comparer. The indexer reads table.RowSet from the
            // table argument, not this builder's own table.
            return CreateIndexer<V>(name, table, null, default(V), type, map);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map)
        {
            return CreateIndexer<V>(name, table, null, defaultValue, type, map);
        }

        public IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue,
                                                    IndexerType type, ReferentialMap<O> map)
        {
            var index = new ColumnIndexer<V>(name, table.RowSet, comparer, defaultValue, type);
            // The index is registered with the build info before its adapter is returned.
            m_buildInfo.AddToRegistry(index);
            return new ColumnIndexAdapter<O, V>(index, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map)
            where CO : ObjectItem
        {
            // Guid.Empty is the default value used for reference indexers unless the caller
            // supplies one.
            return CreateReferenceIndexer<CO>(name, table, null, Guid.Empty, type, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, Guid defaultValue, IndexerType type, ReferentialMap<O> map)
            where CO : ObjectItem
        {
            return CreateReferenceIndexer<CO>(name, table, null, defaultValue, type, map);
        }

        public IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<Guid> comparer, Guid defaultValue, IndexerType type, ReferentialMap<O> map)
            where CO : ObjectItem
        {
            var index = new ColumnIndexer<Guid>(name, table.RowSet, comparer, defaultValue, type);
            m_buildInfo.AddToRegistry(index);
            return new ColumnReferenceIndexAdapter<O, CO>(index, map);
        }

        /// <summary>
        /// The as cast returns null if the factory object does not implement ITable.
        /// </summary>
        public ITable Table   => m_columnFactory as ITable;

        public IBuildInfo BuilderInfo => m_buildInfo;
    }
}
