/*
 * Keeps one value of type T per row Guid in a sparse array. Writes made through SetValue and Clear
 * run inside a Begin/EndTransaction pair, push the old value on the transaction stack and keep the
 * optional indexer in step. Raw loading, Reset and Purge record no transaction. Serialization
 * writes only active rows whose value differs from the default, and reading a string column first
 * checks whether the stored text is JSON-quoted.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class DataColumn<T> : Column, IColumnData<T>
    {
        private readonly SparseArray<Guid, T> m_data;
        private readonly IEqualityComparer<T> m_comparer;

        private IConversor m_conversor;
        private readonly IIndexer<T> m_indexer;

        /// <summary>
        /// Only the first non-empty value decides. "null" in any case keeps the JSON conversor, a
        /// value not wrapped in double quotes selects the plain string conversor, and a quoted
        /// value keeps JSON. A column holding only empty values also stays JSON.
        /// </summary>
        public static IConversor GetConversorForStringColumn(IColumnReader reader)
        {
            var conversor = (IConversor)new JsonStringConversor();
            foreach (var row in reader.Rows)
            {
                var value = reader.ReadStr(row);
                if (!string.IsNullOrEmpty(value))
                {
                    if (value.Equals(@"null", StringComparison.InvariantCultureIgnoreCase))
                        break;
                    if (!value.StartsWith(@"""") || !value.EndsWith(@""""))
                        conversor = BasicConversorFor.String;
                    break;
                }

            }
            return conversor;
        }

        private IConversor GetConversor(IColumnReader reader)
        {
            // Only string columns are checked this way; every other type uses the conversor set at
            // construction.
            if (typeof(T) != typeof(string))
                return m_conversor;

            return GetConversorForStringColumn(reader);
        }

        private void PutInIndexer(T oldValue, T newValue, Guid guid)
        {
            if (m_indexer == null)
                return;

            // The old entry must be removed before the new one is added, so the row stays indexed
            // under exactly its current value.
            m_indexer.Delete(oldValue, guid);
            m_indexer.Add(newValue, guid);
        }

        private void ClearFromIndexer(Guid guid)
        {
            // Moves the row's index entry from its stored value to default(T).
            PutInIndexer(m_data[guid], default(T), guid);
        }

        private void ResetIndexer()
        {
            m_indexer?.Reset();
        }

        private IEnumerable<Guid> FindWithIndexer(T value)
        {
            if (m_indexer == null)
                yield break;
            foreach (var candidate in m_indexer[value])
            {
                if (m_data.Contains(candidate))
                    yield return candidate;
            }
        }

        protected void SetConversor(IConversor conversor)
        {
            m_conversor = conversor;
        }

        protected void SetValueIn(Guid guid, T value)
        {
            // The old value is read before it is overwritten so the indexer can drop it. No
            // transaction is recorded here, and ReadFromRaw calls this directly, so loading leaves
            // no undo steps.
            PutInIndexer(m_data[guid], value, guid);
            m_data[guid] = value;
        }

        protected virtual void SetValue(Guid guid, T value)
        {
            BeginTransaction();
            try
            {
                // Returning here still runs the finally block, so the transaction is closed even
                // when nothing changed.
                if (m_data.IsEqualTo(guid, value))
                    return;

                // The old value is pushed before SetValueIn overwrites it, because after that
                // write it can no longer be read.
                this.PushChangeTransaction(guid, m_data[guid], SetValue);
                SetValueIn(guid, value);
            }
            finally
            {
                EndTransaction();
            }
        }

        /// <summary>
        /// Only rows with a stored entry are considered, filtered through ActiveRowsOf.
        /// </summary>
        internal override IEnumerable<Guid> ActiveRows => ActiveRowsOf(m_data.Keys);

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRaw(writer);
        }

        public DataColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<T> indexer, IConversor conversor)
            : this(name, rowSet, transactions, null, default(T), indexer, conversor)
        {
        }
        public DataColumn(string name, IRowSet rowSet, ITransactionStack transactions, IEqualityComparer<T> comparer, T defaultValue, IIndexer<T> indexer, IConversor conversor)
            : base(name, rowSet, transactions)
        {
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            var defValue = defaultValue == null ? default(T) : defaultValue;
            m_data = new SparseArray<Guid, T>(m_comparer, defValue);

            m_indexer = indexer;

            m_conversor = Column.GetConversor<T>(conversor);
        }

        public override void Reset()
        {
            m_data.Reset();
            ResetIndexer();
        }

        public override void Purge()
        {
            // Removes the stored values of rows that are no longer active, without recording a
            // transaction.
            foreach (var guid in InactiveRowsOf(m_data.Keys))
            {
                m_data.Remove(guid);
            }
        }

        public override void Clear(Guid guid)
        {
            BeginTransaction();
            try
            {
                // The index is cleared first, while m_data still holds the old value that must be
                // removed from it.
                ClearFromIndexer(guid);
                this.PushChangeTransaction(guid, m_data[guid], SetValue);
                m_data.Remove(guid);
            }
            finally
            {
                EndTransaction();
            }
        }

        public override bool IsEmpty => m_data.IsEmpty;

        public override void Copy(Guid source, Guid target)
        {
            // Copying goes through SetValue, so it is recorded as a transaction and updates the
            // index like any other write.
            SetValue(target, m_data[source]);
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            var source = sourceColumn as DataColumn<T>;
            if (source == null)
                throw new ArgumentException(@"Column must be of the same type to perform this operation");
            SetValue(targetRow, source[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            var second = otherColumn as DataColumn<T>;
            if (second == null)
                return false;
            // Two defaults count as equal, and a default against a non-default counts as unequal,
            // before the comparer is used.
            if (IsDefault(guid) && second.IsDefault(otherGuid))
                return true;
            if (IsDefault(guid) || second.IsDefault(otherGuid))
                return false;
            return m_data.IsEqualTo(guid, second.m_data[otherGuid]);
        }

        public override bool IsDefault(Guid guid)
        {
            return m_data.IsDefault(guid);
        }

        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            // Without a conversor nothing is written, and the column reports NoneColumn.
            if (m_conversor == null)
                return ColumnDataType.NoneColumn;
            foreach (var guid in ActiveRows)
            {
                // Values equal to the default are skipped, which keeps the raw output sparse.
                if (!m_comparer.Equals(this[guid], DefaultValue))
                    writer.Write(guid, this[guid], m_conversor);
            }
            return m_conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (var guid in reader.Rows)
            {
                var value = reader.Read(guid, typeof(T), GetConversor(reader));
                // A null result leaves the row untouched, so it keeps the value it already had.
                if (value != null)
                {
                    SetValueIn(guid, (T)value);
                }
            }
        }

        public T this[Guid row]
        {
            get => m_data[row];
            set => SetValue(row, value);
        }

        /// <summary>
        /// This is an iterator, so nothing runs until the result is enumerated.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            // The types must match exactly: Find<int> on a column of long returns nothing, even
            // for an equal number.
            if (typeof(VT) != typeof(T))
                yield break;
            if (m_data.IsEmpty)
                yield break;

            var castedValue = (T)(object)value;

            // If indexing is on, we use it.
            if (m_indexer != null)
            {
                foreach (var guid in m_indexer[castedValue])
                {
                    // Indexed hits are also filtered to active rows that still have a stored
                    // entry.
                    if (IsActive(guid) && m_data.Contains(guid))
                        yield return guid;
                }
            }
            else // else is an exhaustive search.
            {
                // Only rows with a stored entry are visited, so a row whose value was never set is
                // never yielded here.
                foreach (var guid in m_data.Keys)
                {
                    if (IsActive(guid) && m_data.IsEqualTo(guid, castedValue))
                        yield return guid;
                }
            }
        }

        public bool Equals(T value1, T value2)
        {
            return m_comparer.Equals(value1, value2);
        }

        public bool EqualTo(Guid guid, T value)
        {
            return m_comparer.Equals(value, m_data[guid]);
        }

        public T DefaultValue => m_data.DefaultValue;

        public override IConversor Conversor => m_conversor;
    }
}
