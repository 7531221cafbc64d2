/*
 * Keeps one nested table per row in a sparse array keyed by row guid, building a table through the
 * table builder only when a row first needs one. Clearing or replacing a row's table pushes a
 * change transaction holding the previous table, so undoing restores it through SetValue. Copies
 * first make sure the target row has its own table and then copy the source table's rows into it.
 * Serialization passes every stored table through the TableConversor, which carries the skipped
 * columns when writing and the table to fill when reading.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class TableColumn : Column, IColumnData<ITable>
    {
        private readonly SparseArray<Guid, Table> m_data;           // Keeps the data of the columns
        private readonly ITableBuilder m_tableBuilder;              // Builder of default tables
        private readonly ITransactionStack m_transactions;          // Transaction stack
        private readonly TableConversor m_conversor;
        private ITable m_defaultValue;                              // Default table for comparisons, built on first access

        public TableColumn(string name, IRowSet rowSet, ITransactionStack transactions,
                                 ITableBuilder tableBuilder, IConversor conversor) : 
            base(name, rowSet, transactions)
        {
            m_data = new SparseArray<Guid, Table>();
            m_tableBuilder = tableBuilder;
            m_transactions = transactions;
            m_conversor = conversor as TableConversor;
        }

        #region Handling rows

        public override void Reset()
        {
            // Each nested table is reset before the array itself, so the rows and columns inside
            // the stored tables go back to their initial state too.
            foreach (Table table in m_data.Values)
                table.Reset();

            m_data.Reset();
        }

        public override void Purge()
        {
            // Entries for rows that are no longer active are removed first, so only the tables
            // that survive are purged below.
            foreach (Guid guid in InactiveRowsOf(m_data.Keys))
                m_data.Remove(guid);

            foreach (Table table in m_data.Values)
                table.Purge();
        }

        public override void Clear(Guid row)
        {
            // The current table is recorded before it is removed, so undoing the clear puts the
            // same table back in this row.
            this.PushChangeTransaction(row, m_data[row], SetValue);
            m_data.Remove(row);
        }

        #endregion
        
        public override bool IsEmpty
        {
            get
            {
                // The column counts as empty only when no stored table has rows. An array with no
                // tables at all also returns true.
                foreach (Table table in m_data.Values)
                {
                    if (!table.IsEmpty)
                        return false;
                }

                return true;
            }
        }

        public override void Copy(Guid source, Guid target)
        {
            // A source row without a table clears the target, so the target ends up in the default
            // state as well, rather than keeping an empty table.
            if (m_data[source] == null)
            {
                Clear(target);
                return;
            }

            EnsureTableAt(target);
            // Table.CopyFrom deletes the target table's rows and appends copies with new guids but
            // the same numeric ids.
            m_data[target].CopyFrom(m_data[source]);
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            TableColumn target = sourceColumn as TableColumn;
            if (target == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");

            if (target.m_data.IsDefault(sourceRow))
            {
                Clear(targetRow);
                return;
            }

            EnsureTableAt(targetRow);
            m_data[targetRow].CopyFrom(target.m_data[sourceRow]);
        }

        public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
        {
            TableColumn target = otherColumn as TableColumn;
            if (target == null)
                return false;

            // Two default cells compare equal. A default cell never equals a filled one, and only
            // two filled cells reach the comparison of the tables.
            if (IsDefault(row) && target.IsDefault(otherRow))
                return true;

            if (IsDefault(row) || target.IsDefault(otherRow))
                return false;

            return m_data.IsEqualTo(row, target.m_data[otherRow]);
        }

        public override bool IsDefault(Guid guid)
        {
            return m_data.IsDefault(guid);
        }

        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            return WriteToRawWithParentData(writer, null);
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRawWithParentData(writer, null);
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
        {
            // Both overloads without skipped columns pass null here, so the setting left over from
            // an earlier write is replaced on every call.
            m_conversor.SkippedColumns = skippedColumns;

            foreach (KeyValuePair<Guid, Table> pair in m_data)
                writer.Write(pair.Key, pair.Value, m_conversor);

            return m_conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                // Each row gets a newly built table that is assigned to the conversor before the
                // read, so every row's data fills its own table.
                m_conversor.Table = m_tableBuilder.BuildTable(Name, m_transactions);
                m_data[guid] = (Table) reader.Read(guid, typeof(ITable), m_conversor);
            }
        }

        internal override IEnumerable<Guid> ActiveRows => ActiveRowsOf(m_data.Keys);

        private void EnsureTableAt(Guid guid)
        {
            if (m_data[guid] == null)
                m_data[guid] = m_tableBuilder.BuildTable(Name, m_transactions) as Table;
        }

        protected virtual void SetValue(Guid guid, Table value)
        {
            // An equal table returns early, so setting the same value pushes no transaction.
            if (m_data.IsEqualTo(guid, value))
                return;

            this.PushChangeTransaction(guid, m_data[guid], SetValue);
            EnsureTableAt(guid);

            m_data[guid] = value;
        }

        public ITable this[Guid guid]
        {
            // Reading a row through this indexer creates and stores a table when there is none.
            // After that read, the row is no longer default and counts as an active row.
            get { EnsureTableAt(guid); return m_data[guid]; }
        }

        IEnumerable<Guid> IColumnData<ITable>.Find<VT>(VT value)
        {
            throw new NotImplementedException("The table column and the linked table column, do not implement the Find method");
        }

        public bool Equals(ITable value1, ITable value2)
        {
            return value1.Equals(value2);
        }

        /// <summary>
        /// Each access builds a new table, since a linked column stores it in a cleared cell.
        /// </summary>
        public ITable DefaultValue => m_tableBuilder.BuildTable(Name, m_transactions);

        /// <summary>
        /// The default table for comparisons is built on first access and cached.
        /// </summary>
        internal ITable DefaultForComparison => m_defaultValue ?? (m_defaultValue = DefaultValue);

        public bool EqualTo(Guid guid, ITable value) => value.Equals(m_data[guid]);

        public override IConversor Conversor => m_conversor;
    }
}
