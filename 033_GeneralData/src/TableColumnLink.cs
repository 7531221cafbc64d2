/*
 * Holds one table per row: each cell is built by the table builder from the table that a parent
 * column holds for the same row. The parent must implement IColumnData<ITable>. Cells are built
 * lazily, first in the constructor for the parent's active rows and then whenever a row is read,
 * copied into or tested for its default. Value changes and clears push the previous cell on the
 * transaction stack with SetValue as the callback. Raw reads and writes use the TableConversor
 * taken from the parent column.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    public class TableColumnLink : Column, IColumnData<ITable>
    {
        private readonly Column m_parent;
        /// <summary>
        /// The parameterless SparseArray makes null the default, so a row without a built table
        /// reads as null and storing null removes the row.
        /// </summary>
        private readonly SparseArray<Guid, ITable> m_data;
        private readonly ITableBuilder m_tableBuilder;
        private readonly ITable m_tableParent;
        private readonly ITransactionStack m_transactions;
        private readonly RowSetLink m_rowSet;
        private readonly TableConversor m_conversor;
        private ITable m_defaultValue;      // Default table for comparisons, built on first access
        
        /// <summary>
        /// Every table build reads the parent's value through this, so a parent that is not an
        /// IColumnData&lt;ITable&gt; fails on the first build.
        /// </summary>
        private IColumnData<ITable> AsIColumnData()
        {
            IColumnData<ITable> data = m_parent as IColumnData<ITable>;
            if (data == null)
                throw new InvalidOperationException($"'{m_parent.GetType()}' must implement interface IColumnData for type ITable");

            return data;
        }
        
        /// <summary>
        /// Builds the row's table from the parent's value for that row only when no table is
        /// stored; an existing table is left as it is.
        /// </summary>
        private void LinkedTableFor(Guid guid)
        {
            if (m_data[guid] == null)
                m_data[guid] = m_tableBuilder.BuildTable(AsIColumnData()[guid], m_transactions);
        }
        
        /// <summary>
        /// The early return keeps equal writes off the transaction stack. The old cell is read
        /// before LinkedTableFor runs, so the transaction records what the cell held before, which
        /// is null for a row whose table was never built.
        /// </summary>
        protected virtual void SetValue(Guid guid, ITable value)
        {
            if (m_data.IsEqualTo(guid, value))
                return;

            PushChangeTransaction(guid, m_data[guid], SetValue);
            LinkedTableFor(guid);
            
            m_data[guid] = value;
        }
        
        internal override IEnumerable<Guid> ActiveRows => m_rowSet;
        
        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRawWithParentData(writer, null);
        }
        
        /// <summary>
        /// Reads each row through the indexer, so rows of the row set without a table get one built
        /// before extraction; skippedColumns is passed down to every linked table.
        /// </summary>
        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
        {
            foreach (Guid guid in m_rowSet)
                writer.WriteRaw(guid, RawDataHandler.ExtractWithParentData(this[guid], skippedColumns));
            
            return m_conversor.UnboxType;
        }

        public TableColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, 
            ITableBuilder tableBuilder, ITable parent) : 
            base(column.Name, rowSet, transactions)
        {
            m_data = new SparseArray<Guid, ITable>();
            m_rowSet = rowSet as RowSetLink;
            m_parent = column;
            m_tableBuilder = tableBuilder;
            m_transactions = transactions;
            m_tableParent = parent;
            m_conversor = m_parent.Conversor as TableConversor;
            
            // Eager build, so each active row of the parent starts with a table derived from its
            // parent value.
            foreach (Guid guid in m_parent.ActiveRows)
                LinkedTableFor(guid);
        }
        
        /// <summary>
        /// Resets each linked table before dropping the references, then clears the row set.
        /// </summary>
        public override void Reset()
        {
            foreach (ITable table in m_data.Values)
                table.Reset();
            
            m_data.Reset();
            m_rowSet.Reset();
        }
        
        public override void Purge()
        {
            // Rows no longer in the row set are collected first and removed afterwards, so
            // m_data's key collection is not changed while it is enumerated. The remaining tables
            // are then purged.
            List<Guid> toRemove = new List<Guid>();
            
            foreach (Guid guid in m_data.Keys)
            {
                if (!m_rowSet.Contains(guid))
                    toRemove.Add(guid);
            }
            
            foreach (Guid guid in toRemove)
                m_data.Remove(guid);
            
            foreach (ITable table in m_data.Values)
                table.Purge();
        }
        
        /// <summary>
        /// Stores a newly built default table rather than null, so the row keeps a table of its
        /// own; the previous table goes on the transaction stack.
        /// </summary>
        public override void Clear(Guid guid)
        {
            PushChangeTransaction(guid, m_data[guid], SetValue);
            m_data[guid] = DefaultValue;
        }
        
        /// <summary>
        /// True when every row in the row set either has no table yet or has an empty one.
        /// </summary>
        public override bool IsEmpty
        {
            get
            {
                foreach (Guid guid in m_rowSet)
                    if (m_data[guid] != null && !m_data[guid].IsEmpty)
                        return false;
                
                return true;
            }
        }
        
        /// <summary>
        /// The Clear or the copy runs inside one transaction. The target keeps its own table
        /// instance, built if needed, and receives the source's content through CopyFrom.
        /// </summary>
        public override void Copy(Guid source, Guid target)
        {
            BeginTransaction();
            try
            {
                if (m_data[source] == null)
                    Clear(target);
                else
                {
                    LinkedTableFor(target);
                    m_data[target].CopyFrom(m_data[source]);
                }
            }
            finally
            {
                EndTransaction();
            }
        }
        
        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            TableColumnLink col = sourceColumn as TableColumnLink;
            if (col == null)
                throw new ArgumentException("Column must be of the same type to perform this operation");

            // With m_data's null default, this is true only when the source row has no built
            // table, and then the target is cleared instead of copied into.
            if (col.m_data.IsDefault(sourceRow))
                Clear(targetRow);
            else
            {
                LinkedTableFor(targetRow);
                m_data[targetRow].CopyFrom(col.m_data[sourceRow]);
            }
        }
        
        /// <summary>
        /// Takes the other column's cached default when it is a TableColumnLink or TableColumn,
        /// otherwise its DefaultValue. Two default cells are equal, and a default cell against a
        /// non-default cell is unequal. Only two non-default cells are compared table to table.
        /// IsDefault builds this row's table if it is missing.
        /// </summary>
        public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
        {
            IColumnData<ITable> other = otherColumn as IColumnData<ITable>;
            if (other == null)
                return false;
            
            ITable otherDefault = (otherColumn as TableColumnLink)?.DefaultForComparison ?? (otherColumn as TableColumn)?.DefaultForComparison ?? other.DefaultValue;
            if (IsDefault(row) && other[otherRow].Equals(otherDefault))
                return true;
            
            if (IsDefault(row) || other[otherRow].Equals(otherDefault))
                return false;
            
            return EqualTo(row, other[otherRow]);
        }

        /// <summary>
        /// Building first means a row never touched compares its derived table, not null, against
        /// the cached default through ITable.Equals.
        /// </summary>
        public override bool IsDefault(Guid guid)
        {
            LinkedTableFor(guid);
            return m_data[guid].Equals(DefaultForComparison);
        }
        
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            // Only rows with a stored table are written; rows never built are skipped.
            foreach (KeyValuePair<Guid, ITable> pair in m_data)
                if (m_data.Contains(pair.Key)) 
                    writer.Write(pair.Key, pair.Value, m_conversor);

            return m_conversor.UnboxType;
        }
        
        public override void ReadFromRaw(IColumnReader reader)
        {
            // For each row, the shared conversor gets a newly built table before the read, and the
            // table the reader returns replaces the row's cell.
            foreach (Guid guid in reader.Rows)
            {
                m_conversor.Table = m_tableBuilder.BuildTable(AsIColumnData()[guid], m_transactions);
                m_data[guid] = (ITable)reader.Read(guid, typeof(ITable), m_conversor);
            }
        }
        
        IEnumerable<Guid> IColumnData<ITable>.Find<VT>(VT value)
        {
            throw new NotImplementedException("The table column and the linked table column, do not implement the Find method");
        }
        
        #region IColumnData interface
        public bool Equals(ITable value1, ITable value2)
        {
            return value1.Equals(value2);
        }
        
        /// <summary>
        /// Reads the cell through the indexer, building it if missing, and calls Equals on value,
        /// so value must not be null.
        /// </summary>
        public bool EqualTo(Guid guid, ITable value)
        {
            return value.Equals(this[guid]);
        }
        #endregion
        
        #region Indexers & Properties
        /// <summary>
        /// Builds the row's table on first read before returning it.
        /// </summary>
        public ITable this[Guid guid]
        {
            get
            {
                LinkedTableFor(guid);
                return m_data[guid];
            }
        }
        
        /// <summary>
        /// Builds a new table on every call, since Clear stores it in the cell; comparisons use
        /// DefaultForComparison, built once, and depend on ITable.Equals.
        /// </summary>
        public ITable DefaultValue => m_tableBuilder.BuildTable(AsIColumnData().DefaultValue, m_transactions);

        /// <summary>
        /// Once cached, later changes to the parent's default value are not seen here.
        /// </summary>
        internal ITable DefaultForComparison => m_defaultValue ?? (m_defaultValue = DefaultValue);
        
        public override IConversor Conversor => m_conversor;
        #endregion
    }
}
