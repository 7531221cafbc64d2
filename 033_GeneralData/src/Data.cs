/*
 * Declares the contracts of a row-based data layer, with shared message texts for its errors.
 * Tables hold rows that are known both by Guid and by int ID. Columns read and write values per
 * row Guid through a conversor that turns values to and from their stored form. Indexers map
 * values back to row Guids. Field builders declare typed fields and references on an ObjectItem
 * collection, which filters and the transaction stack then work on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace General.Data
{
	// Column Conversor ///////////////////////////////////////////////////////////////////////
	#region objectConversor

	public interface IConversor
	{
		/// <summary>
		/// Box and Unbox convert in opposite directions between a value and its column form. Type
		/// names the .NET type the conversor serves, and UnboxType states the ColumnDataType of the
		/// result.
		/// </summary>
		object Box(object value);
		object Unbox(object obj);
		Type Type { get; }
		ColumnDataType UnboxType { get; }

	}

	#endregion

	// IColumnData ////////////////////////////////////////////////////////////////////////////
	#region IColumnData

	public interface IColumnReader
	{
		/// <summary>
		/// The conversor is passed on each call rather than stored, so one reader can serve values
		/// of any type; ReadStr takes no conversor and returns the row's value as text.
		/// </summary>
		object Read(Guid guid, Type type, IConversor conversor);
		string ReadStr(Guid guid);
		IEnumerable<Guid> Rows { get; }

	}

	/// <summary>
	/// Mirrors IColumnReader: the same row Guid can be filled from a converted object, from text,
	/// or from a RawData block.
	/// </summary>
	public interface IColumnWriter
	{
		void Write(Guid guid, object value, IConversor conversor);
		void WriteStr(Guid guid, string str);
		void WriteRaw(Guid guid, RawData raw);
	}

	#endregion

	// ITable /////////////////////////////////////////////////////////////////////////////////

	#region ITable

	public delegate void TableChangeDelegate(TableChangeType type, Guid guid, int id);
	/// <summary>
	/// Passed as the first argument of TableChangeDelegate, together with the affected row's Guid
	/// and int ID.
	/// </summary>
	public enum TableChangeType { AddRow, DeleteRow }

	/// <summary>
	/// Chosen when a reference column or field is added, and passed on to
	/// ITableReference.AddReference with the column and target table.
	/// </summary>
	public enum ReferenceType { Strong, Weak, Tied, None }

	public enum MissingValueOption { ThrowException, ReturnDefaultValue, CreateNewValue }

	public enum NodeState { Leaf, Collapsed, Expanded }

	/// <summary>
	/// Each row has both a Guid and an int ID, and the two indexers convert one into the other; for
	/// example table[table[g]] should give back g for any row g in the table.
	/// </summary>
	public interface ITable
	{
		/// <summary>
		/// The parameterless overload returns the Guid it assigned, while the other overloads take
		/// a Guid and ID chosen by the caller.
		/// </summary>
		Guid Append();
		void Append(Guid guid, int id);
		/// <summary>
		/// Same signature as InsertRowInTableDelegate: the new row is placed relative to the
		/// existing row given by reference.
		/// </summary>
		void Insert(Guid reference, Guid guid, int id);
		void Reset();
		void Purge();
		void Delete(Guid guid);
		void Delete(IEnumerable<Guid> rows);
		void CopyFrom(ITable source);
		/// <summary>
		/// Copies one row's values from source into target, skipping every column listed in
		/// excluded.
		/// </summary>
		void CopyFrom(Guid source, Guid target, ISet<Column> excluded);
		void AddConverters(IEnumerable<IConversor> converters);

		int Rows { get; }
		String Name { get; }
		Guid this[int id] { get; }
		int this[Guid guid] { get; }
		Guid Guid { get; }
		Boolean IsEmpty { get; }
		IEnumerable<Column> Columns { get; }
		/// <summary>
		/// Looks a column up by name and returns it as T, which must be a reference type.
		/// </summary>
		T Column<T>(string name) where T : class;
		IEnumerable<Reference> ReferencedColumns { get; }
		IRowSet RowSet { get; }
		bool TransactionsEnabled { get; set; }
		ITable Parent { get; }
		bool WasEmptied { get; }
		RowsHandler RowsHandler { get; }

		bool Equals(ITable other);

		/// <summary>
		/// Its handler receives TableChangeType.AddRow or DeleteRow with the row's Guid and ID.
		/// </summary>
		event TableChangeDelegate OnTableChange;
	}

	/// <summary>
	/// Takes both keys of a row, so an implementer does not need to look the ID up again; Messages
	/// holds the text for objects that lack this interface.
	/// </summary>
	internal interface ITableCascadeDelete
	{
		void RemoveRow(Guid guid, int id);
	}

	/// <summary>
	/// Records that a column of another table refers to this table, and with which ReferenceType.
	/// </summary>
	internal interface ITableReference
	{
		void AddReference(Column column, ITable table, ReferenceType type);
	}

	#endregion

	#region ITableBuilder

	/// <summary>
	/// Both overloads need an ITransactionStack from the caller, so built tables record their
	/// changes on a stack they do not own.
	/// </summary>
	public interface ITableBuilder
	{
		ITable BuildTable(String name, ITransactionStack transactions);
		ITable BuildTable(ITable table, ITransactionStack transactions);
	}

	#endregion

	// IRowSet ////////////////////////////////////////////////////////////////////////////////
	#region IRowSet

	public interface IRowSet : IEnumerable<Guid>
	{
		/// <summary>
		/// The two indexers give the same Guid to ID mapping as ITable;
		/// ROWDATA_WITH_THIS_ID_WAS_NOT_FOUND and its Guid twin are the texts for keys missing from
		/// a row set.
		/// </summary>
		bool Contains(Guid guid);
		/// <summary>
		/// Row sets added here are the targets of DeleteFromChildren, which passes a removed row's
		/// Guid on to them.
		/// </summary>
		void AddChild(IRowSet child);
		void Reset();
		void DeleteFromChildren(Guid guid);

		Guid this[int ID] { get; }
		int this[Guid guid] { get; }
	}

	#endregion

	// IIndexer and other indexing related interfaces /////////////////////////////////////////
	#region IIndexer ////////////////////////////////////////////////////////////////////////

	public enum IndexerType { MultipleReference, UniqueReference }

	/// <summary>
	/// Has the same (value, guid) shape as IIndexer.Add and Delete, so either method can be bound
	/// to it.
	/// </summary>
	public delegate void TransactionForIndexerDelegate<T>(T value, Guid guid);

	/// <summary>
	/// The value indexer returns a sequence of Guids: with MultipleReference many rows may share a
	/// value, while UniqueReference allows one row per value, and INDEXER_DOES_NOT_ALLOW_DUPLICATES
	/// is the text for a second one.
	/// </summary>
	public interface IIndexer<T>
	{
		void Add(T value, Guid guid);
		void Delete(T value, Guid guid);
		void Reset();
		void Purge();
		bool Contains(T value);

		IEnumerable<Guid> this[T value] { get; }
		String Name { get; }
		IEqualityComparer<T> Comparer { get; }
		IndexerType Type { get; }
	}

	/// <summary>
	/// Field builders take this adapter rather than a bare indexer and reach the underlying
	/// IIndexer through it.
	/// </summary>
	public interface IIndexerAdapter<V>
	{
		IIndexer<V> Indexer { get; }
	}

	/// <summary>
	/// Answers the same questions as IIndexer, but returns objects of type O instead of Guids.
	/// </summary>
	public interface IFieldIndexer<O, V> : IIndexerAdapter<V> where O : ObjectItem
	{
		bool Exists(V value);
		IEnumerable<O> Where(V value);
	}
	/// <summary>
	/// The indexer underneath is keyed by Guid, yet queries take the referenced object CO, so
	/// callers never handle Guids directly.
	/// </summary>
	public interface IFieldReferenceIndexer<O, CO> : IIndexerAdapter<Guid> where O : ObjectItem where CO : ObjectItem
	{
		bool Exists(CO obj);
		IEnumerable<O> Where(CO obj);
	}

	#endregion

	// ObjectCollection ///////////////////////////////////////////////////////////////////////

	#region ObjectCollection

	public delegate void ObjectCollectionChangeDelegate<O>(TableChangeType type, O obj) where O : ObjectItem;

	/// <summary>
	/// Untyped view of a collection, so that code can copy, reset or renumber collections without
	/// knowing the item type.
	/// </summary>
	public interface IObjectCollection
	{
		String CollectionName { get; }
		Guid Guid { get; }
		Boolean IsEmpty();
		RawData RawData { get; set; }
		void Reset();
		void Purge();
		bool WasEmptied();
		void CopyThisCollectionTo(IObjectCollection target);
		/// <summary>
		/// This overload leaves out the columns whose names are in skippedColumns.
		/// </summary>
		void CopyThisCollectionTo(IObjectCollection target, ISet<string> skippedColumns);
		/// <summary>
		/// The dictionary maps each row Guid to the int ID that row should take.
		/// </summary>
		void ChangeIDs(Dictionary<Guid, int> newIDs);
		void EnumerateFromLower();
		void EnumerateFrom(int id);
		void AddConverters(IEnumerable<IConversor> converters);

		int Count { get; }


	}

	#endregion

	// ObjectCollection Filter ////////////////////////////////////////////////////////////////

	#region ObjectCollection Filter
	public interface IObjectCollectionFilter<OC, O> where OC : ObjectCollection<O> where O : ObjectItem
	{
		/// <summary>
		/// Each Select overload takes one object or one Guid, even though the parameters have
		/// plural names.
		/// </summary>
		IEnumerable<O> Active { get; }
		IEnumerable<O> Selected { get; }
		IEnumerable<O> Unselected { get; }
		void Select(O objs);
		void Select(Guid guids);
		void SelectAll();
		void UnselectAll();
		int SelectedCount { get; }
		int ActiveCount { get; }
		int HiddenCount { get; }

		OC Collection { get; }
	}
	#endregion

	// Separated main bodies //////////////////////////////////////////////////////////////////
	#region Messages
	internal static class Messages
	{
		public const String NULLABLE_OBJECT = "Nullable";
		/// <summary>
		/// Stored as text rather than a Guid, so it has to be parsed before it can be compared with
		/// row Guids.
		/// </summary>
		public const String DELETED_GUID = "99999999-9999-9999-9999-999999999999";
		/// <summary>
		/// A plain join of three parts; String.Format(ARRAY_FORMAT, "[", "1,2", "]") gives "[1,2]".
		/// </summary>
		public const String ARRAY_FORMAT = "{0}{1}{2}";

		/// <summary>
		/// Joins a name and a value; String.Format(PROPERTY_FORMAT, "size", 4) gives "size:4".
		/// </summary>
		public const String PROPERTY_FORMAT = "{0}:{1}";
		public const String PROPERTYSET_FORMAT = "{0}{1}{2}";

		public const String PROPERTYSET_STRING_ID = "IDENTIFIER";

		public const String JSON_STRING_IS_NOT_VALID = "{0} is not a valid JSon string";
		public const String JSON_STRING_IS_NOT_VALID_QUOTES_ARE_MISSING = "{0} is not a valid JSon string. Must be enclosded in double quotes";
		/// <summary>
		/// The escaped literal shows as a quoted backslash, so a bad character x is reported as:
		/// Invalid character x after "\".
		/// </summary>
		public const String JSON_STRING_IS_NOT_VALID_HAS_INVALID_CHARACTER = "{0} is not a valid JSon string. Invalid character {1} after \"\\\"";
		
		public const String CONVERSOR_FOR_TYPE_WAS_NOT_FOUND = "There isn't a conversor for type '{0}'";
		public const String CONVERSOR_FOR_GUID_WAS_NOT_FOUND = "There isn't a conversor identified by guid '{0}'";

		public const String ANOTHER_CONVERSOR_HAS_THIS_IDENTIFIER = "Identifier '{0}' is already registered with another conversor. Please change the identifier for conversor '{1}'";
		/// <summary>
		/// The banned characters are those that PROPERTY_FORMAT and the quoting use as separators,
		/// namely colon and double quote.
		/// </summary>
		public const String IDENTIFIER_MUST_NOT_BE_SPECIAL_KEY = "The identifier for a conversor can not be special keys, colon nor quotation marks. Please change the identifier for conversor '{0}'";
		public const String CONVERSOR_WITH_THIS_ID_WAS_NOT_FOUND = "There isn't a conversor identified by ID:'{0}'";

		/// <summary>
		/// {0} follows "Table" with no space, and {2} and {3} hold the row and column counts.
		/// </summary>
		public const String ITABLES_TO_STRING = "Table{0}: {1} (rows: {2}, columns: {3})";
		public const String COLLECTION_TO_STRING = "{0} (Count = {1})";
		public const String TABLEINFO_TO_STRING = "TableInfo: {0} ({1})";
		public const String ROWINFO_TO_STRING = "RowInfo: {0} - ({1})";
		public const String COLUMNINFO_TO_STRING = "ColumnInfo: {0} [{1}]";
		public const String RAWDATA_TO_STRING = "RawData[Rows:{0}, Columns:{1}]";

		public const String OBJECT_IS_NOT_GUID = "'{0}' is not a Guid";
		public const String OBJECT_IS_NOT_ENUM = "'{0}' is not a enum '{1}'";
		public const String OBJECT_IS_NOT_PROPERTYSET = "'{0}' is not a PropertySet";
		public const String OBJECT_IS_NOT_TABLE = "'{0}' is not a Table. TableConversor must not be used for this type";
		public const String OBJECT_IS_NOT_RAWDATA = "'{0}' is not a RawData. TableConversor must not be used with this type";
		public const String OBJECT_HAS_NOT_ENUM_TYPE = "Type '{0}' is not a enum. EnumConversor must not be used for this type";
		public const String OBJECT_HAS_NOT_NULLABLE_TYPE = "Type '{0}' is not a basic nullable type. BasicNullableTypesGenericConversor must not be used for this type";
		public const String OBJECT_HAS_NOT_BASIC_TYPE = "Type '{0}' is not a basic type. BasicTypesGenericConversor must not be used for this type";

		public const String OBJECT_DOES_NOT_IMPLEMENT = "{0} must implement {1} to work as an exclusion field";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ITABLE = "'{0}' must implement the interface IColumnData for type ITable";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ITABLEREFERENCE = "'{0}' must implement the interface ITableReference";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ITABLECASCADEDELETE = "'{0}' must implement interface ITableCascadeDelete";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ICOLUMNDATA = "'{0}' must implement the interface IColumnData for type {1}";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ICOLUMNDATA_ITABLE = "'{0}' must implement interface IColumnData for type ITable";
		public const String OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ICOLUMNDATA_IREADONLYLIST = "'{0}' must implement interface IColumnData<IReadOnlyList<>>";

		public const String BINARY_FILE_COULD_NOT_BE_READED = "Not possible to read this binary file";
		public const String BINARY_FILE_COULD_NOT_BE_WRITTEN = "Not possible to write raw data into a binary file";

		public const String COLUMN_DOES_NOT_EXIST = "Column '{0}' does not exist in table '{1}'";
		public const String COLUMN_TYPE_NOT_RECOGNIZED = "'{0}' is a type of column that is not recognized";
		public const String COLUMNS_DO_NOT_MATCH_IN_TYPES = "Column must be of the same type to perform this operation";
		public const String COLUMN_IS_DEALING_WITH_WRONG_TYPE = "Array column Find method cannot handle values of type {0}. Type {1} is expected";

		public const String TABLE_COLUMN_DOES_NOT_IMPLEMENT_FIND = "The table column and the linked table column, do not implement the Find method";
		public const String TABLES_DO_NOT_MATCH_IN_COLUMNS = "Table columns should match to be able to copy";
		public const String TABLES_DO_NOT_MATCH_IN_TYPES = "Table column types should match to be able to copy";

		public const String OBJECT_DOES_NOT_BELONG_COLLECTION = "Object {0} does not belong to collection {1}";
		public const String OBJECT_DOES_NOT_BELONG_THIS_COLLECTION = "Object does not belong to this collection";
		public const String OBJECT_COLLECTION_WAS_NOT_FOUND = "An object collection of type {0} was not found in this {1}";

		public const String METHOD_IS_ONLY_FOR_ARRAY_ROWDATA = "This method should be called only for write an array of guids";
		public const String METHOD_IS_NOT_FOR_ARRAY_ROWDATA = "This method should not be called for write an array of guids";
		public const String ITEM_IS_NOT_PART_OF_ENUM = "{0} is no longer part of {1}";
		/// <summary>
		/// Takes four arguments in this order: the missing Guid, its owner, the column name, then
		/// the Guid of the row that refers to it.
		/// </summary>
		public const String REFERENCED_ROW_DOES_NOT_EXIST = "The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.";

		public const String STRING_HAS_INVALID_FORMAT = "The string '{0}' has an invalid format";

		public const String LINKED_INDEXER_TO_STRING = "Linked indexer: '{0}', parent '{1}'";

		/// <summary>
		/// The key is written between escaped double quotes, so ID 7 shows as "7" in the text.
		/// </summary>
		public const String ROWDATA_WITH_THIS_ID_WAS_NOT_FOUND = "Row with ID \"{0}\" is not part of this row set";
		public const String ROWDATA_WITH_THIS_GUID_WAS_NOT_FOUND = "Row with Guid \"{0}\" is not part of this row set";

		/// <summary>
		/// Raised when a RawData column matches a table column by name but not by type.
		/// </summary>
		public const String SAME_NAME_DIFFERENT_TYPE = "RawData contains a Column named '{0}' but type of this column and the table's column to fill are different. It is not possible assigning the data with different types.";

		public const String PARENT_INDEXER_IS_NULL = "The parent indexer should not be null";
		/// <summary>
		/// Takes four arguments: the type being checked, then the three parameter types its
		/// constructor needs.
		/// </summary>
		public const String CONSTRUCTOR_SHOULD_HAVE_THREE_PARAMETERS = "{0} should have a constructor with tree parameters ({1}, {2}, {3})";

		public const String MORE_THAN_ONE_INSTANCE = "There is more than one instance of the collection of type {0} that were found in this {1}. Thus it can not be used to automatically get a reference";


		public const String INDEX_WAS_NOT_FOUND_BY_NAME = "'{0}' does not contains an indexer called '{1}'";
		public const String INDEX_WAS_NOT_FOUND_BY_TYPE = "'{0}' does not contains an indexer called '{1}' of type '{2}'";

		public const String INDEXER_DOES_NOT_ALLOW_DUPLICATES = "This indexer allows only one reference for each value and '{0}' has been referenced by another row";

		public const String NULL_IS_INVALID_PROPERTY_SET = "Null is not a valid value for setting the set of properties associated to this row";
		public const String PROPERTIES_CANNOT_BE_NULL = "Argument properties cannot be null";
		public const String THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME = "There is not a property named {0} in this {1}";
		public const String THERE_ARE_PROPERTY_WITH_DIFFERENT_TYPE = "Property named {0} is of type {1} and not of type {2} in this {3}";
		public const String PROPERTIES_NEED_AN_IDENTIFIER = "Properties need an identifier";

		/// <summary>
		/// The RowsHandler texts fall into four groups: adding, deleting, changing an ID, and
		/// looking up a Guid or ID that is absent.
		/// </summary>
		public const String ROWSHANDLER_GUID_ALREADY_EXIST = "The guid already exist. Cannot be added.";
		public const String ROWSHANDLER_ID_ALREADY_EXIST = "The ID already exist. Cannot be added.";

		public const String ROWSHANDLER_GUID_DOES_NOT_EXIST_NO_DELETE = "The guid doesn't exist. Cannot be deleted.";
		public const String ROWSHANDLER_ID_DOES_NOT_EXIST_NO_DELETE = "The ID doesn't exist. Cannot be deleted.";

		public const String ROWSHANDLER_GUID_DOES_NOT_EXIST_NO_CHANGE = "This guid does not exist, then its ID cannot be changed";
		public const String ROWSHANDLER_ID_ALREADY_EXIST_NO_CHANGE = "The new ID already exist, then change cannot be performed";
		/// <summary>
		/// Covers a list of new IDs whose content cannot be applied as a whole.
		/// </summary>
		public const String ROWSHANDLER_WRONG_DATA_NO_CHANGE = "List of new IDs contains wrong data, please review the list content";

		public const String ROWSHANDLER_GUID_DOES_NOT_EXIST = "The guid doesn't exits";
		public const String ROWSHANDLER_ID_DOES_NOT_EXIST = "The ID doesn't exits";
	}
	#endregion

	#region RowData 2 - IRowData and FieldSetBuilder

	/// <summary>
	/// Same shape as ITable.Insert, so that method can be passed wherever this delegate is
	/// expected.
	/// </summary>
	public delegate void InsertRowInTableDelegate(Guid reference, Guid row, int id);
	/// <summary>
	/// Same parameters as TableChangeDelegate, which lets a table event handler be reused for table
	/// links.
	/// </summary>
	public delegate void InsertOrDeleteOnTableLinkDelegate(TableChangeType type, Guid guid, int id);

	 #region IFieldSetBuilder

	/// <summary>
	/// The indexer reads and writes this field's value for a given object. Find takes its own value
	/// type VT, apart from V, and returns row Guids, not objects.
	/// </summary>
	public interface IField<O, V> where O : ObjectItem
	{
		V this[O obj] { get; set; }
		IEnumerable<Guid> Find<VT>(VT value);
		V DefaultValue { get; }

	}

	/// <summary>
	/// Unlike IField.Find, Find here returns objects of type O; it needs a ReferentialMap to turn
	/// matching rows into those objects.
	/// </summary>
	public interface IFieldReference<O, CO> where O : ObjectItem
	{
		CO this[O obj] { get; set; }
		IEnumerable<O> Find<OC>(OC obj, ReferentialMap<O> map) where OC : ObjectItem;
	}

	/// <summary>
	/// The Add overloads build on each other by adding a default value, then an equality comparer,
	/// then an indexer. Each returns the field handle used to read and write that field on objects
	/// of type O.
	/// </summary>
	public interface IFieldsBuilder<O> where O : ObjectItem
	{
		ITable Table { get; }
		IBuildInfo BuilderInfo { get; }

		IField<O, V> Add<V>(string name);
		IField<O, V> Add<V>(string name, V defaultValue);
		IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue);
		IField<O, V> Add<V>(String name, IIndexerAdapter<V> indexer);
		IField<O, V> Add<V>(string name, V defaultValue, IIndexerAdapter<V> indexer);
		IField<O, V> Add<V>(string name, IEqualityComparer<V> comparer, V defaultValue, IIndexerAdapter<V> indexer);

		/// <summary>
		/// The field's value is an IReadOnlyList&lt;V&gt;, while the comparer and indexer work on
		/// single elements V, so an indexed array is looked up by each element.
		/// </summary>
		IField<O, IReadOnlyList<V>> AddArray<V>(string name);
		IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer);
		IField<O, IReadOnlyList<V>> AddArray<V>(string name, IIndexerAdapter<V> indexer);
		IField<O, IReadOnlyList<V>> AddArray<V>(string name, IEqualityComparer<V> comparer, IIndexerAdapter<V> indexer);

		/// <summary>
		/// C must be a collection of CO; the optional indexer is keyed by Guid because a reference
		/// is stored as the target row's Guid.
		/// </summary>
		IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem;
		IFieldReference<O, CO> AddReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem;
		
		IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType) where C : ObjectCollection<CO> where CO : ObjectItem;
		IFieldReference<O, IReadOnlyList<CO>> AddArrayReference<C, CO>(string name, ReferenceType referenceType, IIndexerAdapter<Guid> indexer) where C : ObjectCollection<CO> where CO : ObjectItem;

		/// <summary>
		/// Unlike the other Add methods, a property set field needs an explicit conversor.
		/// </summary>
		IField<O, IPropertySet> AddPropertySet(string name, IConversor conversor);
		IField<O, IPropertySet> AddPropertySet(string name, IIndexerAdapter<IPropertySet> indexer, IConversor conversor);
		/// <summary>
		/// Adds a field whose value is itself a whole collection C; converters defaults to null
		/// when not supplied.
		/// </summary>
		IField<O, C> AddCollection<C, CO>(string name, IEnumerable<IConversor> converters = null) where C : ObjectCollection<CO> where CO : ObjectItem;


		/// <summary>
		/// Takes the table and the ReferentialMap explicitly, since the indexer it returns must
		/// turn Guids found in that table into objects of type O.
		/// </summary>
		IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IndexerType type, ReferentialMap<O> map);
		IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, V defaultValue, IndexerType type, ReferentialMap<O> map);
		IFieldIndexer<O, V> CreateIndexer<V>(string name, ITable table, IEqualityComparer<V> comparer, V defaultValue, IndexerType type, ReferentialMap<O> map);
		IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;
		IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;
		IFieldReferenceIndexer<O, CO> CreateReferenceIndexer<CO>(string name, ITable table, IEqualityComparer<Guid> comparer, Guid defaultValue, IndexerType type, ReferentialMap<O> map) where CO : ObjectItem;
	}
	#endregion

	/// <summary>
	/// Enumerates name and value pairs. Get&lt;T&gt; and TryGet&lt;T&gt; read a value as a given
	/// type, and TypeOfValue reports a value's stored type. The texts
	/// THERE_ARE_NOT_PROPERTY_WITH_THAT_NAME and THERE_ARE_PROPERTY_WITH_DIFFERENT_TYPE cover a
	/// missing name and a type mismatch.
	/// </summary>
	public interface IPropertySet : IEnumerable<KeyValuePair<string, object>>
	{
		int Count { get; }
		IEnumerable<string> Names { get; }
		bool Contains<T>(string name);
		T Get<T>(string name);
		object Get(string name);
		bool TryGet<T>(string name, out T value);
		Type TypeOfValue(string name);
		
		/// <summary>
		/// Settable and typed as object; PROPERTIES_NEED_AN_IDENTIFIER is the text for a set that
		/// lacks one.
		/// </summary>
		object Identifier { get; set; }
	}
	#endregion

	// Columns ////////////////////////////////////////////////////////////////////////////////
	#region Columns

	#region ColumnLink
	public interface IColumnLinkFactory
	{
		/// <summary>
		/// Each method wraps a Column in a typed link. Reference variants are fixed to Guid and
		/// also need the target table and its ReferenceType, array variants need an element
		/// comparer, and table columns need an ITableBuilder to build the nested tables.
		/// </summary>
		ColumnLink<T> AddColumn<T>(Column column);
		ColumnLink<T> AddColumn<T>(Column column, IIndexer<T> indexer);
		ColumnLink<Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type);
		ColumnLink<Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IIndexer<Guid> indexer);

		ArrayColumnLink<T> AddArrayColumn<T>(Column column, IEqualityComparer<T> comparer);
		ArrayColumnLink<T> AddArrayColumn<T>(Column column, IEqualityComparer<T> comparer, IIndexer<T> indexer);
		ArrayColumnLink<Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IEqualityComparer<Guid> comparer);
		ArrayColumnLink<Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IEqualityComparer<Guid> comparer, IIndexer<Guid> indexer);

		TableColumnLink AddTableColumn(Column column, ITableBuilder tableBuilder);
	}
	#endregion

	#endregion

	// Filter /////////////////////////////////////////////////////////////////////////////////

	#region IFilter
	internal interface IFilter
	{
		/// <summary>
		/// Untyped version of the collection filter that works on Object and Guid values. Besides
		/// selection it keeps a hidden state, which HideUnselected, HideUnselectedWithout and
		/// Unhide change.
		/// </summary>
		void Select(Object obj);
		void Select(IEnumerable<Object> objs);
		void Select(IEnumerable<Guid> guids);
		void SelectAll();
		void Unselect(Object obj);
		void Unselect(IEnumerable<Object> objs);
		void Unselect(IEnumerable<Guid> guids);
		void UnselectAll();
		void InvertSelection();
		void InvertSelection(IEnumerable<Object> objs);
		void HideUnselectedWithout(IEnumerable<Guid> guids);
		void HideUnselected();
		void Unhide();
		void Reset();
		void DeleteSelected();
		IEnumerable<Object> Selected { get; }
		IEnumerable<Object> Unselected { get; }
		IEnumerable<Object> Active { get; }
		IEnumerable<Object> Hidden { get; }
		int SelectedCount { get; }
		int UnselectedCount { get; }
		int ActiveCount { get; }
		int HiddenCount { get; }

		List<Guid> NeededObjectsTo(List<Guid> selectedGuids);
		/// <summary>
		/// The list is passed by ref, so the implementation may replace the caller's list with
		/// another instance as well as change its contents.
		/// </summary>
		void UnHiddenObjects(ref List<Guid> selectedGuids);
	}
	#endregion
}
