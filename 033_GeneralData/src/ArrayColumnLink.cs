/*
 * Keeps a per-row list column that overrides a parent column only where the lists differ, and
 * reads every other row through the parent. All reads go through GetValueFrom, which prefers an
 * override and otherwise asks the parent. Writes go through SetValue, which records one undo step
 * and then calls SetValueIn. SetValueIn either stores a copied override or drops it, and keeps the
 * optional item indexer in step with the list it replaces. Row membership, defaults and the
 * conversor all come from the shared row set and the parent.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// List column of a table link: holds only the rows whose list differs from the linked (parent)
    /// column, and reads every other row through the parent. An indexer indexes each item.
    /// </summary>
    public class ArrayColumnLink<T> : Column, IColumnData<IReadOnlyList<T>>
    {
        /// <summary>
        /// Overrides keyed by row; a row missing here reads the parent's list.
        /// </summary>
        private readonly Dictionary<Guid, IReadOnlyList<T>> m_different = new Dictionary<Guid, IReadOnlyList<T>>();
        private readonly Column m_parent;
        private readonly IRowSet m_rowSet;
        private readonly ITable m_referencedTable;
        private readonly ReferenceType m_type;
        private readonly IEqualityComparer<T> m_comparer;
        private readonly IIndexer<T> m_indexer;

        public ArrayColumnLink(Column column, IRowSet rowSet, ITransactionStack transactions, ITable referencedTable,
            ReferenceType type, IEqualityComparer<T> comparer, IIndexer<T> indexer) : base(column.Name, rowSet, transactions)
        {
            m_parent = column;
            m_rowSet = rowSet;
            m_referencedTable = referencedTable;
            m_type = type;
            // Lists are compared item by item with this comparer, both in Equals and in the scan
            // done by FindItem.
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            m_indexer = indexer;
        }

        private IColumnData<IReadOnlyList<T>> AsIColumnData()
        {
            // The parent must hold lists of the same item type; every default and every read
            // through the parent depend on this cast.
            if (!(m_parent is IColumnData<IReadOnlyList<T>> parent))
                throw new InvalidOperationException(string.Format(Messages.OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ICOLUMNDATA_IREADONLYLIST, m_parent.GetType()));
            return parent;
        }

        /// <summary>
        /// An override always wins, even if it is an empty list, because SetValueIn only stores
        /// lists that differ from the parent.
        /// </summary>
        private IReadOnlyList<T> GetValueFrom(Guid guid)
        {
            if (m_different.TryGetValue(guid, out var value))
                return value;
            return AsIColumnData()[guid];
        }

        /// <summary>
        /// The old list's items are removed before the new list's items are added, so an item
        /// present in both ends up indexed for the row.
        /// </summary>
        private void PutInIndexer(IReadOnlyList<T> oldValue, IReadOnlyList<T> newValue, Guid guid)
        {
            if (m_indexer == null)
                return;
            foreach (T item in oldValue)
                m_indexer.Delete(item, guid);
            foreach (T item in newValue)
                m_indexer.Add(item, guid);
        }

        /// <summary>
        /// A list equal to the parent's drops the override; no undo step is recorded.
        /// </summary>
        private void SetValueIn(Guid guid, IReadOnlyList<T> value)
        {
            var oldValue = GetValueFrom(guid);
            // The list is copied into a new array, so later changes to the caller's list never
            // reach the stored value; null becomes the parent's default list.
            var copy = value == null ? DefaultValue : new List<T>(value).ToArray();
            // Storing only the differences keeps the overrides small: setting a row back to the
            // parent's list removes its entry.
            if (AsIColumnData().EqualTo(guid, copy))
                m_different.Remove(guid);
            else
                m_different[guid] = copy;
            // The indexer is updated after the dictionary, using the list the row showed before
            // the change.
            PutInIndexer(oldValue, copy, guid);
        }

        protected void SetValue(Guid guid, IReadOnlyList<T> value)
        {
            BeginTransaction();
            try
            {
                var oldValue = GetValueFrom(guid);
                // This resolves to the item-by-item Equals below, so null and an empty list count
                // as equal (both have count 0) and no undo step is recorded for them.
                if (Equals(oldValue, value))
                    return;
                SetValueIn(guid, value);
                // The old list and this setter are handed to the transaction stack after the value
                // has changed.
                PushChangeTransaction(guid, oldValue, SetValue);
            }
            finally
            {
                EndTransaction();
            }
        }

        internal override IEnumerable<Guid> ActiveRows => m_rowSet;

        public override void Reset()
        {
            m_different.Clear();
            m_indexer?.Reset();
        }

        public override void Purge()
        {
            // Inactive rows are collected from the keys first, so the dictionary is not changed
            // while it is being enumerated.
            foreach (Guid guid in InactiveRowsOf(m_different.Keys))
                m_different.Remove(guid);
        }

        public override void Clear(Guid guid)
        {
            SetValue(guid, DefaultValue);
        }

        /// <summary>
        /// True whenever there are no overrides, even if the parent holds data for every row.
        /// </summary>
        public override bool IsEmpty => m_different.Count == 0;

        public override void Copy(Guid source, Guid target)
        {
            // The source row's visible list is used, whether it is an override or the parent's
            // list.
            SetValue(target, GetValueFrom(source));
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            if (!(sourceColumn is IColumnData<IReadOnlyList<T>> other))
                throw new ArgumentException(Messages.COLUMNS_DO_NOT_MATCH_IN_TYPES);
            SetValue(targetRow, other[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            if (!(otherColumn is IColumnData<IReadOnlyList<T>> other))
                return false;
            return Equals(GetValueFrom(guid), other[otherGuid]);
        }

        public override bool IsDefault(Guid guid)
        {
            return Equals(GetValueFrom(guid), DefaultValue);
        }

        /// <summary>
        /// Writes the overrides only.
        /// </summary>
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            var conversor = Conversor;
            if (conversor == null)
                return ColumnDataType.NoneColumn;
            // Only overrides for rows still in the row set are written; the rows that read through
            // the parent are not.
            foreach (var pair in m_different)
                if (m_rowSet.Contains(pair.Key))
                    writer.Write(pair.Key, pair.Value, conversor);
            return conversor.UnboxType;
        }

        /// <summary>
        /// Writes the list of every row that is not empty here or in the parent.
        /// </summary>
        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            var conversor = Conversor;
            if (conversor == null)
                return ColumnDataType.NoneColumn;
            foreach (Guid guid in m_rowSet)
                if (!IsDefault(guid) || !m_parent.IsDefault(guid))
                    writer.Write(guid, GetValueFrom(guid), conversor);
            return conversor.UnboxType;
        }

        /// <summary>
        /// Guids missing from the referenced table become Guid.Empty for weak references and stop
        /// the load for any other type.
        /// </summary>
        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                // A value that does not read as a list of the item type gives null, and that row
                // is left unchanged.
                var value = reader.Read(guid, typeof(IReadOnlyList<T>), Conversor) as IReadOnlyList<T>;
                if (value == null)
                    continue;
                var toSet = new T[value.Count];
                for (int i = 0; i < toSet.Length; i++)
                {
                    toSet[i] = value[i];
                    // Only items that are Guids are checked, and only when a referenced table is
                    // set.
                    if (m_referencedTable == null || !(value[i] is Guid reference) || m_referencedTable.RowSet.Contains(reference))
                        continue;
                    if (m_type != ReferenceType.Weak)
                        throw new InvalidOperationException(string.Format(Messages.REFERENCED_ROW_DOES_NOT_EXIST, reference, m_referencedTable.Name, Name, guid));
                    // A weak reference that is missing becomes default(T), which is Guid.Empty for
                    // Guid items, and the rest of the list is kept.
                    toSet[i] = default(T);
                }
                // Loading goes through SetValueIn, so no undo steps are recorded.
                SetValueIn(guid, toSet);
            }
        }

        public IReadOnlyList<T> this[Guid guid]
        {
            get => GetValueFrom(guid);
            set => SetValue(guid, value);
        }

        /// <summary>
        /// Finds the rows whose list holds the item; value must be of the item type.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            if (typeof(VT) != typeof(T))
                throw new ArgumentException(string.Format(Messages.COLUMN_IS_DEALING_WITH_WRONG_TYPE, typeof(VT), typeof(T)));
            return FindItem((T)(object)value);
        }

        private IEnumerable<Guid> FindItem(T item)
        {
            // With an indexer, lookups come from the index and skip rows that are no longer
            // active.
            if (m_indexer != null)
            {
                foreach (Guid guid in m_indexer[item])
                    if (IsActive(guid))
                        yield return guid;
                yield break;
            }
            // Without an indexer, every row in the row set is scanned; the break yields a row once
            // even if its list holds the item several times.
            foreach (Guid guid in m_rowSet)
            {
                foreach (T stored in GetValueFrom(guid))
                {
                    if (m_comparer.Equals(stored, item))
                    {
                        yield return guid;
                        break;
                    }
                }
            }
        }

        public bool Equals(IReadOnlyList<T> value1, IReadOnlyList<T> value2)
        {
            // A null list counts as length 0. For example, null and [] are equal, while [1] and
            // [1,1] differ by count before any item is compared.
            int count = value1?.Count ?? 0;
            if (count != (value2?.Count ?? 0))
                return false;
            for (int i = 0; i < count; i++)
                if (!m_comparer.Equals(value1[i], value2[i]))
                    return false;
            return true;
        }

        public bool EqualTo(Guid guid, IReadOnlyList<T> value)
        {
            return Equals(GetValueFrom(guid), value);
        }

        public IReadOnlyList<T> DefaultValue => AsIColumnData().DefaultValue;

        /// <summary>
        /// The conversor belongs to the parent, so setting it here changes the parent too.
        /// </summary>
        public override IConversor Conversor
        {
            get => m_parent.Conversor;
            set => m_parent.Conversor = value;
        }
    }
}
