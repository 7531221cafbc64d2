/*
 * Contract for adding named columns to a table, each method returning the typed column it created.
 * Overloads differ only in optional extras: an equality comparer with a default value, an indexer
 * for value lookups, or a conversor. Reference columns also take the table they point at and a
 * ReferenceType, array variants hold lists of values, property set columns always need a
 * conversor, and table columns nest a table built by the given builder.
 */
namespace General.Data
{
    public interface IColumnFactory
    {
        DataColumn<T> AddColumn<T>(string name);
        DataColumn<T> AddColumn<T>(string name, System.Collections.Generic.IEqualityComparer<T> comparer, T defaultValue);
        DataColumn<T> AddColumn<T>(string name, IIndexer<T> indexer);
        DataColumn<T> AddColumn<T>(string name, System.Collections.Generic.IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer);
        ArrayColumn<T> AddArrayColumn<T>(string name);
        ArrayColumn<T> AddArrayColumn<T>(string name, IConversor conversor);
        ArrayColumn<T> AddArrayColumn<T>(string name, System.Collections.Generic.IEqualityComparer<T> comparer);
        ArrayColumn<T> AddArrayColumn<T>(string name, IIndexer<T> indexer);
        ArrayColumn<T> AddArrayColumn<T>(string name, System.Collections.Generic.IEqualityComparer<T> comparer, IIndexer<T> indexer);
        ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType);
        ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<System.Guid> indexer);
        ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType);
        ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<System.Guid> indexer);
        PropertySetColumn AddPropertySetColumn(string name, IConversor conversor);
        PropertySetColumn AddPropertySetColumn(string name, IIndexer<IPropertySet> indexer, IConversor conversor);
        TableColumn AddTableColumn(string name, ITableBuilder tableBuilder, System.Collections.Generic.IEnumerable<IConversor> converters = null);
    }


}
