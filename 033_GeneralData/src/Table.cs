using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// A class that handles tables, ie. to where columns will share their data.
    /// </summary>
    public class Table : ITable, IColumnFactory, ITableCascadeDelete, ITableReference
    {
        private readonly string m_name;                                 // Name of the table
        private readonly Guid m_guid;                                   // Guid of the table

        private readonly RowSet m_rows;                                 // RowSet
        private readonly RowsHandler m_rowsH;                           // Rows handler
        private readonly ITransactionStack m_transactions;              // Transactions stack of the data base

        private readonly List<Column> m_columns = new List<Column>();   // Columns in table
        private readonly List<Reference> m_references = new List<Reference>(); // References to other columns

        private readonly DictionaryOfConverters m_converters = new DictionaryOfConverters(true);    // Dictionary of converters per supported type

        /// <summary>
        /// Creates a table from the supplied data, but without a DataBase.
        /// There is no guarantee that the operations performed in a table
        /// that lacks of a database, will be trasactional.
        /// </summary>
        /// <param name="name">Name of the table</param>
        public Table(string name) : this(name, Guid.NewGuid(), null) { }

        /// <summary>
        /// Creates a table from the supplied data, but without a DataBase.
        /// There is no guarantee that the operations performed in a table
        /// that lacks of a database, will be trasactional.
        /// </summary>
        /// <param name="name">Name of the table</param>
        /// <param name="guid">Guid of the table</param>
        public Table(string name, Guid guid) : this(name, guid, null) { }

        /// <summary>
        /// Creates a table from the supplied data, linked to a transaction stack.
        /// </summary>
        /// <param name="name">Name of the table</param>
        /// <param name="transactions">A transaction stack.</param>
        public Table(string name, ITransactionStack transactions) : this(name, Guid.NewGuid(), transactions) { }

        /// <summary>
        /// Creates a table from the supplied data, linked to a transaction stack.
        /// </summary>
        /// <param name="name">Name of the table</param>
        /// <param name="guid">Guid of the table</param>
        /// <param name="transactions">A transaction stack.</param>
        public Table(string name, Guid guid, ITransactionStack transactions)
        {
            m_name = name;                      // Set name
            m_guid = guid;                      // Store guid of table
            m_transactions = transactions;      // Set transation stack
            // The rows handler shares the transaction stack, which may be null; with no stack,
            // operations are not recorded for undo.
            m_rowsH = new RowsHandler(m_transactions);        // Build rows handler
            m_rows = new RowSet(name, m_rowsH); // Build rows class
        }

        #region ITable

        /// <summary>
        /// A top-level table has no parent and is never reported as emptied.
        /// </summary>
        ITable ITable.Parent => null;

        bool ITable.WasEmptied => false;

        RowsHandler ITable.RowsHandler => m_rowsH;

        #endregion

        #region Column handling

        public DataColumn<T> AddColumn<T>(string name) => AddColumn<T>(name, EqualityComparer<T>.Default, default(T));

        public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue) => AddColumn(name, comparer, defaultValue, null);

        public DataColumn<T> AddColumn<T>(string name, IIndexer<T> indexer) => AddColumn(name, EqualityComparer<T>.Default, default(T), indexer);

        public DataColumn<T> AddColumn<T>(string name, IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer)
        {
            // The converter is looked up by the column's element type, so a type without a
            // registered converter fails here at creation.
            DataColumn<T> col = new DataColumn<T>(name, m_rows, m_transactions, comparer, defaultValue, indexer, m_converters[typeof(T)]);

            m_columns.Add(col);

            return col;
        }

        public ArrayColumn<T> AddArrayColumn<T>(string name) => AddArrayColumn<T>(name, EqualityComparer<T>.Default);

        public ArrayColumn<T> AddArrayColumn<T>(string name, IConversor conversor) => AddArrayColumn<T>(name, EqualityComparer<T>.Default, null, conversor);

        public ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer) => AddArrayColumn<T>(name, comparer, null);

        public ArrayColumn<T> AddArrayColumn<T>(string name, IIndexer<T> indexer) => AddArrayColumn(name, EqualityComparer<T>.Default, indexer);

        public ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer, IIndexer<T> indexer) => AddArrayColumn(name, comparer, indexer, null);

        public ArrayColumn<T> AddArrayColumn<T>(string name, IEqualityComparer<T> comparer, IIndexer<T> indexer, IConversor conversor)
        {
            // An explicit conversor takes precedence over the one registered for the element type.
            var col = new ArrayColumn<T>(name, m_rows, m_transactions, comparer, indexer, conversor ?? m_converters[typeof(T)]);

            m_columns.Add(col);

            return col;
        }

        public ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType) =>
            AddReferenceColumn(name, referencedTable, referenceType, null);

        public ReferenceColumn AddReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer)
        {
            // Only the concrete Table can record the back reference, so any other ITable is
            // rejected before the column is built.
            var table = referencedTable as Table;
            if (table == null)
                throw new InvalidOperationException($"'{referencedTable.GetType()}' must implement the interface {nameof(ITableReference)}");

            var col = new ReferenceColumn(name, m_rows, m_transactions, indexer, referencedTable, referenceType);

            ((ITableReference)table).AddReference(col, this, referenceType);

            m_columns.Add(col);

            return col;
        }

        public ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType) =>
            AddArrayReferenceColumn(name, referencedTable, referenceType, null);

        public ArrayReferenceColumn AddArrayReferenceColumn(string name, ITable referencedTable, ReferenceType referenceType, IIndexer<Guid> indexer)
        {
            var table = referencedTable as Table;
            if (table == null)
                throw new InvalidOperationException($"'{referencedTable.GetType()}' must implement the interface {nameof(ITableReference)}");

            var col = new ArrayReferenceColumn(name, m_rows, m_transactions, indexer, referencedTable, referenceType);

            ((ITableReference)table).AddReference(col, this, referenceType);

            m_columns.Add(col);

            return col;
        }

        public PropertySetColumn AddPropertySetColumn(string name, IConversor conversor) => AddPropertySetColumn(name, null, conversor);

        public PropertySetColumn AddPropertySetColumn(string name, IIndexer<IPropertySet> indexer, IConversor conversor)
        {
            var col = new PropertySetColumn(name, m_rows, m_transactions, indexer, conversor);

            m_columns.Add(col);

            return col;
        }

        public TableColumn AddTableColumn(string name, ITableBuilder tableBuilder, IEnumerable<IConversor> converters = null)
        {
            var col = new TableColumn(name, m_rows, m_transactions, tableBuilder, new TableConversor(converters));

            m_columns.Add(col);

            return col;
        }

        private List<Column> ColumnsFrom(ITable table)
        {
            List<Column> columns = new List<Column>();

            foreach (Column col in table.Columns)
                columns.Add(col);

            return columns;
        }

        public T Column<T>(string name) where T : class
        {
            foreach (Column column in m_columns)
            {
                // Matching needs both the requested type and an exact, case-sensitive name; the
                // first match in insertion order wins.
                if (column is T && column.Name.Equals(name, StringComparison.InvariantCulture))
                    return column as T;
            }

            // An absent column is an error rather than null, so callers need no null check.
            throw new ArgumentException($"Column '{name}' does not exist in table '{Name}'");
        }
        
        #endregion

        #region Transaction handling

        private void BeginTransaction()
        {
            m_transactions?.Begin();
        }

        private void EndTransaction()
        {
            m_transactions?.End();
        }

        public bool TransactionsEnabled
        {
            // Without a transaction stack this reports false and setting it has no effect.
            get => m_transactions?.Enabled ?? false;
            set { if (m_transactions != null) m_transactions.Enabled = value; }
        }

        private void PushInsertTransaction(Guid guid, int id, DeleteRowFromTableDelegate onDeleteRow)
        {
            if (m_transactions == null)
                return;

            m_transactions.Push(new TransactionDeleteFromTable(guid, id, onDeleteRow));
        }

        private void PushDeleteTransaction(Guid reference, Guid guid, int id, InsertRowInTableDelegate onInsertRow)
        {
            if (m_transactions == null)
                return;

            m_transactions.Push(new TransactionInsertInTable(reference, guid, id, onInsertRow));
        }

        #endregion

        #region Transaction handlers

        private void RowWasAdded(Guid guid, int id)
        {
            // Undo of an addition is a removal, so the entry calls back into RemoveRow, which in
            // turn pushes its own insert entry.
            PushInsertTransaction(guid, id, ((ITableCascadeDelete)this).RemoveRow);

            OnTableChange?.Invoke(TableChangeType.AddRow, guid, id);
        }

        void ITableCascadeDelete.RemoveRow(Guid guid, int id)
        {
            // Begin and End bracket the delete and its undo entry so they form one transaction;
            // the finally keeps the stack balanced if Delete throws.
            BeginTransaction();
            try
            {
                // The neighbour is read before the delete because it is the anchor the undo entry
                // uses to put the row back at the same position; after Delete it could no longer
                // be found.
                Guid reference = m_rows.NextRow(guid);
                m_rows.Delete(guid);

                // Undo of a removal is an insert, so the entry carries the neighbour, the guid and
                // the numeric id needed to rebuild the row exactly where it was.
                PushDeleteTransaction(reference, guid, id, Insert);

                OnTableChange?.Invoke(TableChangeType.DeleteRow, guid, id);
            }
            finally
            {
                EndTransaction();
            }
        }

        private void CascadeDelete(IEnumerable<Guid> rows)
        {
            DeleteFromTable.CascadeDelete(m_transactions, this, rows);
        }

        void ITableReference.AddReference(Column column, ITable table, ReferenceType type)
        {
            m_references.Add(new Reference(column, table, type));
        }

        #endregion

        public void Reset()
        {
            foreach (Column column in m_columns)
                column.Reset();
            
            m_rows.Reset();
            m_rowsH.Reset();
        }
        
        #region Handling rows

        public void Purge()
        {
            foreach (Column col in m_columns)
                col.Purge();
        }

        public void Clear(Guid row)
        {
            // Begin and End group the per-column clears into one transaction; unlike the other
            // grouped operations there is no finally here.
            BeginTransaction();

            foreach (Column column in m_columns)
                column.Clear(row);

            EndTransaction();
        }

        public Guid Append()
        {
            Guid row = m_rows.Append();
            // The numeric id is read back from the rows handler, which assigned it during Append.
            RowWasAdded(row, m_rowsH[row]);
            return row;
        }

        public void Append(Guid guid, int id)
        {
            // An empty reference guid is passed as the insertion anchor for an append.
            Insert(Guid.Empty, guid, id);
        }

        public void Insert(Guid reference, Guid guid, int id)
        {
            // When the row set refuses the row, no undo entry and no change event are produced.
            if (!m_rows.Add(guid, id, reference))
                return;

            RowWasAdded(guid, id);
        }

        public void Delete(Guid guid)
        {
            Delete(guid.Yield());
        }

        public void Delete(IEnumerable<Guid> rows)
        {
            // Every delete goes through the cascade so rows in tables referencing these rows are
            // handled as well.
            CascadeDelete(rows);
        }

        public void CopyFrom(ITable source)
        {
            List<Column> sourceColumns = ColumnsFrom(source);

            // Checking that the columns have the same size
            if (sourceColumns.Count != m_columns.Count)
                throw new ArgumentException("Table columns should match to be able to copy");

            // Checking that the columns have the same type
            for (int id = 0; id < m_columns.Count; id++)
            {
                if (m_columns[id].GetType() != sourceColumns[id].GetType())
                    throw new ArgumentException("Table column types should match to be able to copy");
            }

            BeginTransaction();
            try
            {
                // The rows are copied into a list first because deleting while enumerating the
                // live row set would change it.
                Delete(new List<Guid>(m_rows));

                foreach (Guid row in source.RowSet)
                {
                    // Each copied row gets a fresh guid but keeps the source's numeric id, so IDs
                    // match between source and copy while guids do not.
                    Guid guid = Guid.NewGuid();

                    for (int j = 0; j < m_columns.Count; ++j)
                        m_columns[j].CopyFrom(sourceColumns[j], row, guid);

                    Append(guid, source[row]);
                }
            }
            finally
            {
                EndTransaction();
            }
        }

        public void AddConverters(IEnumerable<IConversor> converters)
        {
            m_converters.Add(converters);
        }

        public override int GetHashCode()
        {
            // Hash combines name and guid with the multiplier 31; equality below compares contents
            // instead, so two equal tables can hash differently.
            return m_name.GetHashCode() * 31 + m_guid.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Table))
                return false;

            return Equals(obj as Table);
        }

        public bool Equals(ITable other)
        {
            // Reference identity short-circuits before any row comparison.
            if (this == other)
                return true;

            if (Rows != other.Rows)
                return false;

            List<Column> columns = ColumnsFrom(other);

            if (m_columns.Count != columns.Count)
                return false;

            for (int i = 0; i < m_columns.Count; i++)
            {
                if (m_columns[i].GetType() != columns[i].GetType())
                    return false;
            }

            foreach (Guid row in m_rows)
            {
                try
                {
                    // Rows are paired by numeric id, not guid, so a copied table compares equal to
                    // its source.
                    Guid t1 = other.RowSet[this[row]];

                    for (int i = 0; i < m_columns.Count; i++)
                    {
                        // A cell where both sides hold the default is skipped; the value is
                        // compared only when at least one side is set.
                        if (!m_columns[i].IsDefault(row) || !columns[i].IsDefault(t1))
                        {
                            if (!m_columns[i].ValueEquals(row, columns[i], t1))
                                return false;
                        }
                    }
                }
                catch (ArgumentException)
                {
                    return false;
                }
            }

            return true;
        }

        public void CopyFrom(Guid source, Guid target, ISet<Column> excluded)
        {
            BeginTransaction();
            try
            {
                foreach (Column column in m_columns)
                {
                    // A null excluded set copies every column.
                    if (excluded != null && excluded.Contains(column))
                        continue;

                    column.Copy(source, target);
                }
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Converts a table to an array that holds the row IDs.
        /// </summary>
        /// <returns>Returns an array containing the row IDs inside 
        /// a table.</returns>
        public Guid[] ToArray()
        {
            return m_rows.ToArray();
        }
        #endregion

        /// <summary>
        /// Converts a table to string with human-readable text
        /// </summary>
        /// <returns>Returns a human-readable text version of the table</returns>
        public override string ToString()
        {
            // The string.Empty in the interpolation adds nothing to the output.
            return $"Table{string.Empty}: {m_name} (rows: {m_rows.Count}, columns: {m_columns.Count})";
        }

        #region Properties

        /// <summary>
        /// A flag that becomes true if there are no rows inside a table
        /// </summary>
        public bool IsEmpty => Rows == 0;

        /// <summary>
        /// Retrives the number of rows in a table
        /// </summary>
        public int Rows => m_rows.Count;

        /// <summary>
        /// Retrieves the name of the table
        /// </summary>
        public string Name => m_name;

        /// <summary>
        /// Retrieves the guid of the table
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// An enumarable that holds all the columns of the table
        /// </summary>
        public IEnumerable<Column> Columns => m_columns;

        public IEnumerable<Reference> ReferencedColumns => m_references;

        /// <summary>
        /// An indexer that allos for retrieve of a row using an integer that corresponds
        /// to the row with the such numeric id.
        /// </summary>
        /// <param name="id">The numeric id of the row</param>
        /// <returns>Returns the guid of the row</returns>
        public Guid this[int id] => m_rows[id];

        /// <summary>
        /// An indexer that allos for retrieve of a row using a Guid that corresponds
        /// to the row with the such guid.
        /// </summary>
        /// <param name="guid">The guid of the row</param>
        /// <returns>Returns numeric id of the row</returns>
        public int this[Guid guid] => m_rows[guid];

        /// <summary>
        /// Retrieves the rows of the table
        /// </summary>
        public IRowSet RowSet => m_rows;

        #endregion

        #region Events

        /// <summary>
        /// Triggers source column change
        /// </summary>
        public event TableChangeDelegate OnTableChange;

        #endregion
    }
}
