/*
 * Overlays a parent column. Rows with their own value are kept in m_different, and every other row
 * reads through to the parent via IColumnData<T>. Writes go through SetValue, which wraps
 * SetValueIn in a transaction, drops overrides equal to the parent's value and keeps the optional
 * value indexer in step. The raw writers emit either only the overrides or, in the WithParentData
 * variants, every row where the merged or parent value is not default. They pick a data or
 * reference layout from T.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public partial class ColumnLink<T> : Column, IColumnData<T>
    {
        /// <summary>
        /// Holds only rows whose value differed from the parent's when last set; IsEmpty is true
        /// when there are none.
        /// </summary>
        private readonly Dictionary<Guid, T> m_different = new Dictionary<Guid, T>();
        private readonly Column m_parent;
        private readonly ITable m_referencedTable;
        private readonly ReferenceType m_type;
        private readonly IRowSet m_rowSet;
        private readonly IConversor m_conversor;
        private readonly IIndexer<T> m_indexer;

        public ColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, ITable referencedTable,
            ReferenceType type, IIndexer<T> indexer) : base(column.Name, rowSet, transactions)
        {
            m_rowSet = rowSet;
            m_parent = column;
            m_indexer = indexer;
            m_referencedTable = referencedTable;
            m_type = type;
            m_conversor = m_parent.Conversor;
        }

        public override void Reset()
        {
            // Dropping every override makes all rows read the parent's value again; the indexer is
            // reset along with them.
            m_different.Clear();
            ResetIndexer();
        }

        public override void Purge()
        {
            // Keys are gathered first because removing from a Dictionary while enumerating its
            // Keys throws. Overrides for rows no longer in the row set are then dropped.
            List<Guid> inactiveKeys = new List<Guid>();

            foreach (Guid key in m_different.Keys)
                if (!m_rowSet.Contains(key))
                    inactiveKeys.Add(key);

            foreach (Guid key in inactiveKeys)
                m_different.Remove(key);
        }

        public override void Clear(Guid guid)
        {
            // Goes through SetValue, so clearing is recorded in the transaction and updates the
            // indexer. If the parent already holds the default, the override is simply removed.
            SetValue(guid, DefaultValue);
        }

        public override bool IsEmpty => m_different.Count == 0;
        public override void Copy(Guid source, Guid target)
        {
            SetValue(target, GetValueFrom(source));
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            // Any column that can give values of T is accepted; the copy then goes through the
            // transactional SetValue.
            if (!(sourceColumn is IColumnData<T> otherColumn))
                throw new ArgumentException("Column must be of the same type to perform this operation");
            SetValue(targetRow, otherColumn[sourceRow]);
        }

        public override bool ValueEquals(Guid row, Column otherColumn, Guid otherRow)
        {
            if (!(otherColumn is IColumnData<T> otherData))
                return false;

            if (IsDefault(row) && otherColumn.IsDefault(otherRow))
                return true;

            if (IsDefault(row) || otherColumn.IsDefault(otherRow))
                return false;

            return EqualTo(row, otherData[otherRow]);
        }

        public override bool IsDefault(Guid guid)
        {
            T value = GetValueFrom(guid);
            T defaultValue = DefaultValue;

            // The comparison is null-safe: with a null default, only a null value counts as
            // default. For example, with T = int? and a null default, a stored 0 is not default.
            return defaultValue != null ? defaultValue.Equals(value) : value == null;
        }

        public IEnumerable<Guid> Find<VT>(VT value)
        {
            // The query type must be exactly T: Find<int> on a ColumnLink<long> yields nothing
            // instead of converting.
            if (typeof(VT) != typeof(T))
                yield break;

            T castedValue = (T)(object)value;
            if (m_indexer != null)
            {
                // With an indexer, its candidates are filtered with IsActive. Without one, every
                // row in the row set is scanned and compared through the parent's Equals.
                foreach (Guid guid in m_indexer[castedValue])
                    if (IsActive(guid))
                        yield return guid;
            }
            else
            {
                foreach (Guid row in ActiveRows)
                    if (Equals(GetValueFrom(row), castedValue))
                        yield return row;
            }
        }

        internal override IEnumerable<Guid> ActiveRows => m_rowSet;

        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            // T picks the layout. A non-generic type other than Guid (int, string) or a Nullable<>
            // such as int? takes the data path, and Guid takes the reference path. Any other
            // generic type, such as List<int>, throws. ReadFromRaw and WriteToRawWithParentData
            // apply the same test.
            if (typeof(T).IsGenericType == false && typeof(T) != typeof(Guid))
                return WriteData(writer);
            else if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType)
                return WriteData(writer);
            else if (typeof(T) == typeof(Guid))
                return WriteReferenceColumn(writer);
            throw new InvalidOperationException($"'{GetType()}' is a type of column that is not recognized");
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            if (typeof(T).IsGenericType == false && typeof(T) != typeof(Guid))
                ReadFromDataColumn(reader);
            else if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType)
                ReadFromDataColumn(reader);
            else if (typeof(T) == typeof(Guid))
                ReadFromReferenceColumn(reader);
            else
                throw new InvalidOperationException($"'{GetType()}' is a type of column that is not recognized");
        }

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            if (typeof(T).IsGenericType == false && typeof(T) != typeof(Guid))
                return WriteDataWithParentData(writer);
            else if (typeof(T).Name.Contains("Nullable") && typeof(T).IsGenericType)
                return WriteDataWithParentData(writer);
            else if (typeof(T) == typeof(Guid))
                return WriteReferenceColumnWithParentData(writer);
            else
                throw new InvalidOperationException($"'{GetType()}' is a type of column that is not recognized");
        }

        private void PutInIndexer(T oldValue, T newValue, Guid guid)
        {
            if (m_indexer == null)
                return;

            m_indexer.Delete(oldValue, guid);
            m_indexer.Add(newValue, guid);
        }

        private void ClearFromIndexer(Guid guid)
        {
            PutInIndexer(GetValueFrom(guid), DefaultValue, guid);
        }

        private void ResetIndexer()
        {
            if (m_indexer != null)
                m_indexer.Reset();
        }

        private IColumnData<T> AsIColumnData()
        {
            // Checked on every access rather than in the constructor, so a parent that does not
            // implement IColumnData<T> fails at the first read or write.
            if (!(m_parent is IColumnData<T> parent))
                throw new InvalidOperationException($"'{m_parent.GetType()}' must implement the interface IColumnData for type {typeof(T)}");
            return parent;
        }

        private T GetValueFrom(Guid guid)
        {
            if (m_different.ContainsKey(guid))
                return m_different[guid];
            return AsIColumnData()[guid];
        }

        private void SetValueIn(Guid guid, T value)
        {
            // Read before the override changes, so the indexer can remove the row from its
            // previous value.
            var oldValue = GetValueFrom(guid);
            // Compares with the parent's own value for the row. A value equal to it removes the
            // override instead of storing a duplicate.
            if (AsIColumnData().EqualTo(guid, value))
                m_different.Remove(guid);
            else
                m_different[guid] = value;

            PutInIndexer(oldValue, value, guid);
        }

        protected void SetValue(Guid guid, T value)
        {
            BeginTransaction();

            try
            {
                // Taken before SetValueIn changes the row. EndTransaction runs in finally, so a
                // write that throws still closes the transaction it opened.
                var oldValue = GetValueFrom(guid);
                SetValueIn(guid, value);
                PushChangeTransaction(guid, oldValue, SetValue);
            }
            finally
            {
                EndTransaction();
            }
        }


        private ColumnDataType WriteReferenceColumn(IColumnWriter writer)
        {
            // Only overrides are written. An entry is skipped when it is Guid.Empty and the parent
            // row is default. An Empty override over a non-default parent row is written as null.
            foreach (var pair in m_different)
                if (!pair.Value.Equals(Guid.Empty) || !m_parent.IsDefault(pair.Key))
                {
                    object value = null;
                    if (!pair.Value.Equals(Guid.Empty))
                        value = pair.Value;

                    writer.Write(pair.Key, value, m_conversor);
                }

            return m_conversor.UnboxType;
        }

        private ColumnDataType WriteData(IColumnWriter writer)
        {
            // Strings are written with a JsonStringConversor in place of the column's conversor;
            // the returned type still comes from m_conversor.
            IConversor conversor = typeof(T) != typeof(string) ? m_conversor : new JsonStringConversor();
            foreach (var pair in m_different)
            {
                // Null overrides are always written. A non-null one is skipped when it equals the
                // default over a default parent row, or when it equals the parent's current value.
                if (pair.Value != null)
                {
                    if (pair.Value.Equals(DefaultValue) && m_parent.IsDefault(pair.Key))
                        continue;
                    if (pair.Value.Equals(AsIColumnData()[pair.Key]))
                        continue;
                }

                writer.Write(pair.Key, pair.Value, conversor);
            }

            return m_conversor.UnboxType;
        }

        private ColumnDataType WriteDataWithParentData(IColumnWriter writer)
        {
            // Walks every row, not only the overrides, and writes the merged value whenever this
            // link or the parent holds a non-default value for it.
            foreach (Guid guid in m_rowSet)
                if (!IsDefault(guid) || !m_parent.IsDefault(guid))
                    writer.Write(guid, this[guid], m_conversor);
            return m_conversor.UnboxType;
        }

        private ColumnDataType WriteReferenceColumnWithParentData(IColumnWriter writer)
        {
            // Uses the same filter as WriteReferenceColumn, but over all rows and with the merged
            // value; an Empty merged value is written as null.
            foreach (Guid guid in m_rowSet)
                if (!this[guid].Equals(Guid.Empty) || !m_parent.IsDefault(guid))
                {
                    object value = null;
                    if (!this[guid].Equals(Guid.Empty))
                        value = this[guid];

                    writer.Write(guid, value, m_conversor);
                }
            return m_conversor.UnboxType;
        }

        private void ReadFromReferenceColumn(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                object obj = reader.Read(guid, typeof(Guid), m_conversor);

                // A row whose stored value is not a Guid, or is Guid.Empty, is left untouched.
                if (!(obj is Guid)) continue;
                var value = (Guid)obj;
                if (value == Guid.Empty) continue;

                Guid refGuid;
                // The fixed all-nines Guid loads as Guid.Empty without checking the referenced
                // table. Otherwise a Guid present in that table is kept, and a missing one becomes
                // Guid.Empty for a Weak reference. For any other reference type a missing Guid
                // aborts the load.
                if (value == new Guid("99999999-9999-9999-9999-999999999999"))
                {
                    refGuid = Guid.Empty;
                }
                else if (m_referencedTable.RowSet.Contains(value))
                    refGuid = value;
                else if (m_type.Equals(ReferenceType.Weak))
                    refGuid = Guid.Empty;
                else
                    throw new InvalidOperationException(
                        $"The element with guid '{value}' belonging to '{m_referencedTable.Name}' does not exist, for this reason the column '{Name}' in its row with guid '{guid}' can not be loaded. The process will be terminated.");

                // SetValueIn is used rather than SetValue, so loading records no transaction but
                // still updates the overrides and the indexer.
                SetValueIn(guid, (T)Convert.ChangeType(refGuid, typeof(T)));
            }
        }

        public bool Equals(T value1, T value2)
        {
            return AsIColumnData().Equals(value1, value2);
        }

        public bool EqualTo(Guid guid, T value)
        {
            var data = AsIColumnData();
            if (m_different.TryGetValue(guid, out var original))
                return data.Equals(value, original);
            else
                return data.EqualTo(guid, value);
        }

        public T this[Guid guid]
        {
            get => GetValueFrom(guid);
            set => SetValue(guid, value);
        }

        public T DefaultValue => AsIColumnData().DefaultValue;

        public override IConversor Conversor
        {
            get => m_conversor;
            // Only the parent's conversor changes; m_conversor, which the getter and the write
            // paths use, keeps the instance captured in the constructor.
            set => m_parent.Conversor = value;
        }
    }
}
