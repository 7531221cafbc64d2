/*
 * Shows a parent table's rows through a RowSetLink while keeping its own list of columns, so extra
 * data can hang on rows the parent owns. Every row add or delete, whether from Append, Insert,
 * cascade deletion or the row set's callback, goes through RowWasAdded or TableLinkIsChanging,
 * which push the inverse change on the optional transaction stack and raise OnTableChange. Undo
 * replays that inverse through the same TableLinkIsChanging, so an add and a delete undo each
 * other. Columns keep the order they were added in, and CopyFrom and Equals pair two tables'
 * columns by that position.
 */
namespace General.Data
{
    public class TableLink : ITable, ITableCascadeDelete, ITableReference, IColumnLinkFactory 
    {
        #region local variables
        /// <summary>
        /// Identity of this link; combined with Name in GetHashCode.
        /// </summary>
        private readonly System.Guid m_guid;
        /// <summary>
        /// Rows visible in this link, built over the parent table and given TableLinkIsChanging as
        /// its change callback.
        /// </summary>
        private readonly RowSetLink m_rows;
        private readonly RowsHandler m_rowsH;
        private readonly ITransactionStack m_transactions;
        private readonly ITable m_parent;
        /// <summary>
        /// Column links in creation order; the index here is the position CopyFrom and Equals
        /// compare against another table.
        /// </summary>
        private readonly System.Collections.Generic.List<Column> m_columns = new System.Collections.Generic.List<Column>();
        /// <summary>
        /// Columns of other tables that point at this one, registered through
        /// ITableReference.AddReference.
        /// </summary>
        private readonly System.Collections.Generic.List<Reference> m_references = new System.Collections.Generic.List<Reference>();
        /// <summary>
        /// Set once a delete leaves the row set empty; a later add does not clear it, only Reset
        /// does.
        /// </summary>
        private bool m_wasEmptied;

        #endregion

        public event TableChangeDelegate OnTableChange;
        #region private methods
        /// <summary>
        /// Records a DeleteRow entry for the new row, so undoing the add deletes it through
        /// TableLinkIsChanging, then tells listeners with AddRow.
        /// </summary>
        private void RowWasAdded(System.Guid guid, int id)
        {
            PushTransaction(TableChangeType.DeleteRow, guid, id, TableLinkIsChanging);
            if (null != OnTableChange) OnTableChange(TableChangeType.AddRow,guid, id);
        }

        /// <summary>
        /// Deletes go through the shared DeleteFromTable helper with this link's stack rather than
        /// removing rows directly.
        /// </summary>
        private void CascadeDelete(System.Collections.Generic.IEnumerable<System.Guid> rows )
        {
            DeleteFromTable.CascadeDelete(m_transactions, this, rows);
        }

        /// <summary>
        /// Snapshots another table's columns into a list so they can be paired with m_columns by
        /// index.
        /// </summary>
        private System.Collections.Generic.List<Column> ColumnsFrom(ITable table)
        {
            System.Collections.Generic.List<Column> collection = new System.Collections.Generic.List<Column>();
            foreach (Column column in table.Columns)
                collection.Add(column);
            return collection;
        }

        /// <summary>
        /// The column must implement IColumnData&lt;T&gt;, or an ArgumentException is raised before
        /// anything is added. The new link is appended to m_columns, which fixes its position.
        /// </summary>
        private ColumnLink<T> CreateColumnLink<T>(Column column, ITable referencedTable, ReferenceType referenceType, IIndexer<T> indexer)
        {
            if (!(column is IColumnData<T>))
                throw new System.ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type {1}", column.GetType(), typeof(T)));

            ColumnLink<T> columnLink = new ColumnLink<T>(column, m_rows, m_transactions, referencedTable, referenceType, indexer);
            m_columns.Add(columnLink);
            return columnLink;
        }

        /// <summary>
        /// List-valued counterpart of CreateColumnLink: the column must implement IColumnData of
        /// IReadOnlyList&lt;T&gt;, and the comparer for T is handed to the link.
        /// </summary>
        private ArrayColumnLink<T> CreateArrayColumnLink<T>(Column column, ITable referencedTable, ReferenceType referenceType, System.Collections.Generic.IEqualityComparer<T> comparer, IIndexer<T> indexer)
        {
            if (!(column is IColumnData<System.Collections.Generic.IReadOnlyList<T>>))
                throw new System.ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type {1}", column.GetType(), typeof(System.Collections.Generic.IReadOnlyList<T>)));

            ArrayColumnLink<T> columnLink = new ArrayColumnLink<T>(column, m_rows, m_transactions, referencedTable, referenceType, comparer, indexer);
            m_columns.Add(columnLink);
            return columnLink;
        }

        /// <summary>
        /// Single path for row changes and the callback stored in every entry this class pushes, so
        /// undo and redo re-enter here.
        /// </summary>
        private void TableLinkIsChanging(TableChangeType type, System.Guid guid, int id)
        {
            switch (type)
            {
                case TableChangeType.AddRow:
                    // Only a row the set accepted is recorded and announced; it is added with an
                    // empty reference guid, as Append(guid, id) does.
                    if (m_rows.Add(guid, id, System.Guid.Empty))
                        RowWasAdded(guid, id);
                    break;
                case TableChangeType.DeleteRow:
                    // Groups the delete with anything OnTableChange listeners push, so one undo
                    // restores all of it.
                    BeginTransaction();
                    try
                    {
                        m_rows.Delete(guid);
                        if (m_rows.IsEmpty)
                            m_wasEmptied = true;
                        // The inverse AddRow keeps the same guid and id, so undo puts the row back
                        // under its old id.
                        PushTransaction(TableChangeType.AddRow, guid, id, TableLinkIsChanging);
                        if (null != OnTableChange) OnTableChange(TableChangeType.DeleteRow,guid, id);
                    }
                    finally
                    {
                        EndTransaction();
                    }
                    break;
            }
        }
        #endregion

        #region public interface

        RowsHandler ITable.RowsHandler => m_rowsH;

        /// <summary>
        /// The ITableCascadeDelete removal takes the same DeleteRow path as a direct delete, so
        /// each removed row gets its own undo entry.
        /// </summary>
        void ITableCascadeDelete.RemoveRow(System.Guid guid, int id)  => TableLinkIsChanging(TableChangeType.DeleteRow, guid, id);

        /// <summary>
        /// Called by a table whose column points at this one; the Reference then appears in
        /// ReferencedColumns.
        /// </summary>
        void ITableReference.AddReference(Column column, ITable table,ReferenceType type) => m_references.Add( new Reference(column,table,type));

        /// <summary>
        /// Plain data links have no indexer unless given one and no referenced table.
        /// </summary>
        public ColumnLink<T> AddColumn<T>(Column column) => AddColumn<T>(column, null);

        public ColumnLink<T> AddColumn<T>(Column column, IIndexer<T> indexer) => CreateColumnLink<T>(column, null, ReferenceType.None, indexer);

        public ColumnLink<System.Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type) => AddReferenceColumn(column, referencedTable, type, null);

        /// <summary>
        /// Creates the link, then requires the referenced table to implement ITableReference and
        /// registers the link there, so that table can list the columns pointing at it.
        /// </summary>
        public ColumnLink<System.Guid> AddReferenceColumn(Column column, ITable referencedTable, ReferenceType type, IIndexer<System.Guid> indexer)
        {
            ColumnLink<System.Guid> columnLink = CreateColumnLink<System.Guid>(column, referencedTable, type, indexer);
            if (!(referencedTable is ITableReference))
                throw new System.ArgumentException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

            ITableReference tableReference = referencedTable as ITableReference;
            tableReference.AddReference(columnLink,this,type);
            return columnLink;
        }

        public ArrayColumnLink<T> AddArrayColumn<T>(Column column, System.Collections.Generic.IEqualityComparer<T> comparer) => AddArrayColumn<T>(column, comparer, null);

        public ArrayColumnLink<T> AddArrayColumn<T>(Column column, System.Collections.Generic.IEqualityComparer<T> comparer, IIndexer<T> indexer) => CreateArrayColumnLink<T>(column, null, ReferenceType.None, comparer, indexer);

        public ArrayColumnLink<System.Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, System.Collections.Generic.IEqualityComparer<System.Guid> comparer) => AddArrayReferenceColumn(column, referencedTable, type, comparer, null);

        /// <summary>
        /// Array counterpart of AddReferenceColumn: each row holds a list of guids, and the link is
        /// registered with the referenced table the same way.
        /// </summary>
        public ArrayColumnLink<System.Guid> AddArrayReferenceColumn(Column column, ITable referencedTable, ReferenceType type, System.Collections.Generic.IEqualityComparer<System.Guid> comparer, IIndexer<System.Guid> indexer)
        {
            ArrayColumnLink<System.Guid> columnLink = CreateArrayColumnLink<System.Guid>(column, referencedTable, type, comparer, indexer);
            if (!(referencedTable is ITableReference))
                throw new System.ArgumentException(string.Format("'{0}' must implement the interface ITableReference", referencedTable.GetType()));

            ITableReference tableReference = referencedTable as ITableReference;
            tableReference.AddReference(columnLink, this, type);
            return columnLink;
        }

        /// <summary>
        /// Each row holds a nested table built by tableBuilder; the column must implement
        /// IColumnData&lt;ITable&gt;, and the link's parent is the row set's parent table.
        /// </summary>
        public TableColumnLink AddTableColumn(Column column, ITableBuilder tableBuilder)
        {
            if (!(column is IColumnData<ITable>))
                throw new System.ArgumentException(string.Format("'{0}' must implement the interface IColumnData for type ITable", column.GetType()));

            TableColumnLink tableColumn = new TableColumnLink(column, m_rows, m_transactions, tableBuilder, m_rows.Parent);
            m_columns.Add(tableColumn);
            return tableColumn;
        }


        /// <summary>
        /// Both helpers do nothing without a stack, so a link without one still works but keeps no
        /// undo history.
        /// </summary>
        private void BeginTransaction()
        {
            if (null == m_transactions) return;
            m_transactions.Begin();
        }

        private void EndTransaction()
        {
            if (null == m_transactions) return;
            m_transactions.End();
        }

        /// <summary>
        /// Reads false with no stack; a write is dropped with no stack and otherwise goes to the
        /// stack's own Enabled.
        /// </summary>
        public bool TransactionsEnabled
        {
            get { return null == m_transactions ? false : m_transactions.Enabled; }
            set
            {
                if (null == m_transactions) return;
                m_transactions.Enabled = value;
            }
        }

        /// <summary>
        /// The callback travels with the entry so the stack can replay it later; nothing is stored
        /// without a stack.
        /// </summary>
        private void PushTransaction(TableChangeType type, System.Guid guid, int id, InsertOrDeleteOnTableLinkDelegate onInsertOrDelete)
        {
            if (null == m_transactions) return;
            m_transactions.Push(new TransactionsForTableLink(type, guid, id, onInsertOrDelete));
        }

        /// <summary>
        /// Constructors without a guid make a fresh one; those without a stack record no undo
        /// history.
        /// </summary>
        public TableLink(ITable table)
            : this(table, System.Guid.NewGuid(),null)
        {}

        public TableLink(ITable table, System.Guid guid)
            : this(table, guid,null)
        {}
        public TableLink(ITable table, ITransactionStack transactions)
            : this(table, System.Guid.NewGuid(), transactions)
        { }

        /// <summary>
        /// The row set and m_parent both refer to the given table; its RowsHandler is taken once
        /// here.
        /// </summary>
        public TableLink(ITable table, System.Guid guid, ITransactionStack transactions)
        {
            m_rows = new RowSetLink(table, TableLinkIsChanging);
            m_rowsH = table.RowsHandler;
            m_guid = guid;
            m_transactions = transactions;
            m_wasEmptied = false;
            m_parent = table;
        }

        /// <summary>
        /// Searches in creation order for the first column that is of type T and whose name matches
        /// exactly under InvariantCulture; raises ArgumentException naming the table when none
        /// matches.
        /// </summary>
        public T Column<T>(string name) where T : class
        {
            foreach (Column column in m_columns)
            {
                if ((column is T) && (column.Name.Equals(name, System.StringComparison.InvariantCulture)))
                    return column as T;
            }
            throw new System.ArgumentException(string.Format("Column '{0}' does not exist in table '{1}'", name, Name));
        }

        /// <summary>
        /// The row set makes the guid and its id; the id is read back from the set to record and
        /// announce the add.
        /// </summary>
        public System.Guid Append()
        {
            System.Guid guid = m_rows.Append();
            RowWasAdded(guid, m_rows[guid]);
            return guid;
        }

        /// <summary>
        /// Appending is an insert with an empty reference guid.
        /// </summary>
        public void Append(System.Guid guid, int id)
        {
            Insert(System.Guid.Empty, guid, id);
        }

        /// <summary>
        /// The row set places the row relative to reference; when Add returns false nothing is
        /// recorded or raised.
        /// </summary>
        public void Insert(System.Guid reference, System.Guid guid, int id)
        {
            if (m_rows.Add(guid, id, reference))
                RowWasAdded(guid, id);
        }

        /// <summary>
        /// A single-row delete goes through the same cascade path as the sequence overload.
        /// </summary>
        public void Delete(System.Guid guid)
        {
            Delete(guid.Yield());
        }

        public void Delete(System.Collections.Generic.IEnumerable<System.Guid> rows)
        {
            CascadeDelete(rows);
        }

        /// <summary>
        /// Replaces all rows with copies of the source's rows. Both tables must have the same
        /// number of columns with the same runtime type at each position, checked before any
        /// change. Each copy gets a new guid but keeps its id: source rows A with id 1 and B with
        /// id 2 become two new guids with ids 1 and 2 holding A's and B's values.
        /// </summary>
        public void CopyFrom(ITable source)
        {
            System.Collections.Generic.List<Column> sourceColumns = ColumnsFrom(source);
            if (sourceColumns.Count != m_columns.Count)
                throw new System.ArgumentException("Table columns should match to be able to copy");
            for(int index=0;index<m_columns.Count;index++)
            {
                if (m_columns[index].GetType() != sourceColumns[index].GetType())
                    throw new System.ArgumentException("Table column types should match to be able to copy");
            }
            // One group, so a single undo removes the copies and brings back the old rows.
            BeginTransaction();
            try
            {
                // The guids are copied into a list first because deleting changes the row set
                // being enumerated.
                Delete( new System.Collections.Generic.List<System.Guid>(m_rows));
                foreach (System.Guid guid in source.RowSet)
                {
                    System.Guid target = System.Guid.NewGuid();
                    for (int index = 0; index < m_columns.Count; index++)
                    {
                        // Values are written for the target guid before the row is appended, so
                        // the row already holds its data when OnTableChange fires for it.
                        m_columns[index].CopyFrom(sourceColumns[index], guid, target);
                    }
                    Append(target, source[guid]);
                }
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Copies values between two rows of this link column by column in one transaction group; a
        /// null excluded set copies every column.
        /// </summary>
        public void CopyFrom(System.Guid source, System.Guid target, System.Collections.Generic.ISet<Column> excluded)
        {
            BeginTransaction();
            try
            {
                foreach (Column column in m_columns)
                    if (excluded == null || !excluded.Contains(column))
                        column.Copy(source, target);
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Clears columns, rows and WasEmptied without pushing any undo entry.
        /// </summary>
        public void Reset()
        {
            foreach (Column column in m_columns)
                column.Reset();
            m_rows.Reset();
            m_wasEmptied = false;
        }

        /// <summary>
        /// Only column values are purged; the row set is left as it is.
        /// </summary>
        public void Purge() 
        {
            foreach (Column column in m_columns)
                column.Purge();
        }

        /// <summary>
        /// Converters go to the parent table, not to this link's columns.
        /// </summary>
        public void AddConverters(System.Collections.Generic.IEnumerable<IConversor> converters)
        {
            m_parent.AddConverters( converters);
        }

        /// <summary>
        /// For a name hash h and guid hash g the result is h * 31 + g.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Name.GetHashCode() * 31 + m_guid.GetHashCode();
        }

        /// <summary>
        /// Only another TableLink can be equal; the comparison itself is the structural
        /// Equals(ITable).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is TableLink))
                return false;
            return Equals(obj as TableLink);
        }

        /// <summary>
        /// Structural equality: same row count, same column runtime types in order, and for each
        /// row here the row with the same id in other holds equal values in every column. A pair of
        /// cells that are both default counts as equal without calling ValueEquals.
        /// </summary>
        public bool Equals(ITable other)
        {
            if (this == other)
                return true;
            if (Rows != other.Rows)
                return false;
            System.Collections.Generic.List<Column> sourceColumns = ColumnsFrom(other);
            if (m_columns.Count != sourceColumns.Count)
                return false;
            for (int index = 0; index < m_columns.Count; index++)
            {
                if (m_columns[index].GetType() != sourceColumns[index].GetType())
                    return false;
            }
            foreach (System.Guid guid in m_rows)
            {
                try
                {
                    // Rows are matched by id, not guid: this row's id is looked up in other to
                    // find its guid there.
                    System.Guid target = other[this[guid]];
                    for (int index = 0; index < m_columns.Count; index++)
                    {
                        if (m_columns[index].IsDefault(guid) && sourceColumns[index].IsDefault(target))
                            continue;
                        if (!m_columns[index].ValueEquals(guid, sourceColumns[index], target))
                            return false;
                    }
                }
                catch (System.ArgumentException)
                {
                    // An ArgumentException while matching or comparing a row means not equal
                    // instead of propagating.
                    return false;
                }
            }

            return true;
        }

        public override string ToString()
        {
            return string.Format("Table{0}: {1} (rows: {2}, columns: {3})", "Link", Name, Rows, m_columns.Count);
        }

        #endregion

        #region properties

        /// <summary>
        /// True only when no column holds values and the row set is empty; columns keep values for
        /// removed rows until Purge, so an empty row set alone is not enough.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                foreach (Column column in m_columns)
                    if (!column.IsEmpty)
                        return false;
                return m_rows.IsEmpty;
            }
        }

        public int Rows { get { return m_rows.Count; } }

        public string Name { get { return m_rows.TableName; } }

        public System.Guid Guid { get { return m_guid; } }

        /// <summary>
        /// The two indexers map id to guid and guid to id through the row set.
        /// </summary>
        public System.Guid this[int ID] { get { return m_rows[ID]; } }

        public int this[System.Guid Guid] { get { return m_rows[Guid]; } }

        public System.Collections.Generic.IEnumerable<Column> Columns { get { return m_columns; } }

        public System.Collections.Generic.IEnumerable<Reference> ReferencedColumns { get { return m_references; } }

        public IRowSet RowSet { get { return m_rows; } }

        /// <summary>
        /// Parent as the row set reports it; AddConverters uses the table given to the constructor
        /// instead.
        /// </summary>
        public ITable Parent { get { return m_rows.Parent; } }

        public bool WasEmptied { get { return m_wasEmptied; } }
        #endregion
    }
}
