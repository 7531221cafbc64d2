using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Kinds of values a column holds.
    /// </summary>
    public enum ColumnDataType
    {
        NullColumn,
        DoubleColumn,
        BooleanColumn,
        IntegerColumn,
        StringColumn,
        GuidColumn,
        RawDataColumn,
        NoneColumn
    }
    internal interface IColumnAdapter
    {
        Column Column { get; }
    }
    /// <summary>
    /// Base of every column: a named store of values keyed by row guid, bound to the row set of its
    /// table. Rows that left the row set keep their values until Purge, so undoing a delete brings
    /// them back.
    /// </summary>
    public abstract class Column
    {
        private readonly string m_name;
        private readonly IRowSet m_rowSet;
        private readonly ITransactionStack m_transactions;

        protected Column(string name, IRowSet rowSet, ITransactionStack transactions)
        {
            m_name = name;
            m_rowSet = rowSet;
            m_transactions = transactions;
        }

        /// <summary>
        /// A null conversor falls back to the enum conversor when T is an enum.
        /// </summary>
        public static IConversor GetConversor<T>(IConversor conversor)
        {
            if (conversor != null || !typeof(T).IsEnum)
                return conversor;
            return (IConversor)Activator.CreateInstance(typeof(EnumGenericConversor<>).MakeGenericType(typeof(T)));
        }

        /// <summary>
        /// Rows of the column's table whose reference (or reference list) holds the given row.
        /// </summary>
        public static IEnumerable<Guid> ReferencingRows(Column column, Guid guid)
        {
            if (column is IColumnData<Guid> single)
                return single.Find(guid);
            if (column is IColumnData<IReadOnlyList<Guid>> list)
                return list.Find(guid);
            return IEnumerableExtensions.Empty<Guid>();
        }

        protected void BeginTransaction()
        {
            m_transactions?.Begin();
        }

        protected void EndTransaction()
        {
            m_transactions?.End();
        }

        /// <summary>
        /// Records the old value of a row; undoing calls onChange with it.
        /// </summary>
        protected void PushChangeTransaction<T>(Guid guid, T oldValue, ChangeValueInRowDelegate<T> onChange)
        {
            m_transactions?.Push(new TransactionChangeInColumn<T>(guid, oldValue, onChange));
        }

        protected bool IsActive(Guid guid)
        {
            return m_rowSet.Contains(guid);
        }

        protected IEnumerable<Guid> ActiveRowsOf(IEnumerable<Guid> rows)
        {
            foreach (Guid guid in rows)
                if (m_rowSet.Contains(guid))
                    yield return guid;
        }

        /// <summary>
        /// Returned as a list, so the caller may remove these rows from the store it enumerated.
        /// </summary>
        protected IEnumerable<Guid> InactiveRowsOf(IEnumerable<Guid> rows)
        {
            List<Guid> inactive = new List<Guid>();
            foreach (Guid guid in rows)
                if (!m_rowSet.Contains(guid))
                    inactive.Add(guid);
            return inactive;
        }

        public abstract void Reset();
        public abstract void Purge();
        public abstract void Clear(Guid guid);
        public abstract bool IsEmpty { get; }
        public abstract void Copy(Guid source, Guid target);
        public abstract void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow);
        public abstract bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid);
        public abstract bool IsDefault(Guid guid);
        public abstract ColumnDataType WriteToRaw(IColumnWriter writer);
        public abstract void ReadFromRaw(IColumnReader reader);

        internal abstract IEnumerable<Guid> ActiveRows { get; }
        internal abstract ColumnDataType WriteToRawWithParentData(IColumnWriter writer);

        internal virtual ColumnDataType WriteToRawWithParentData(IColumnWriter writer, ISet<string> skippedColumns)
        {
            return WriteToRawWithParentData(writer);
        }

        public virtual IConversor Conversor { get; set; }

        public string Name => m_name;

        public override string ToString()
        {
            return $"{GetType().Name}: {m_name}";
        }
    }
}
