/*
 * Stores one list of items per row in a column and keeps an optional per-item index in step with
 * it. Writes go through SetValue, which records an undo step, then SetValueIn, which copies the
 * list, moves its items in the indexer and stores the copy in a sparse array whose default is an
 * empty array. ListComparer decides list equality both for that sparse array and for the column's
 * Equals, so null and empty lists count as equal. ArrayConversor turns a whole list to text and
 * back by running each item through the item conversor, and the column writes its rows through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace General.Data
{
    /// <summary>
    /// Compares two lists item by item with the item comparer; null counts as an empty list.
    /// </summary>
    internal class ListComparer<T> : IEqualityComparer<IReadOnlyList<T>>
    {
        private readonly IEqualityComparer<T> m_comparer;

        public ListComparer(IEqualityComparer<T> comparer)
        {
            m_comparer = comparer;
        }

        public bool Equals(IReadOnlyList<T> first, IReadOnlyList<T> second)
        {
            // A null list counts as zero items, so null equals empty and the loop never indexes a
            // null list.
            int count = first?.Count ?? 0;
            if (count != (second?.Count ?? 0))
                return false;
            for (int i = 0; i < count; i++)
                if (!m_comparer.Equals(first[i], second[i]))
                    return false;
            return true;
        }

        public int GetHashCode(IReadOnlyList<T> list)
        {
            // Null and empty both hash to 17, matching Equals; a list with one item of hash h
            // gives 17 * 31 + h = 527 + h.
            int hash = 17;
            if (list != null)
                foreach (T item in list)
                    hash = hash * 31 + (item == null ? 0 : m_comparer.GetHashCode(item));
            return hash;
        }
    }

    /// <summary>
    /// Converts a list to the text "[item,item,...]" and back, each item through the item
    /// conversor. Text items are quoted as JSon strings; property sets are written as they box.
    /// </summary>
    internal class ArrayConversor<T> : IConversor
    {
        private readonly IConversor m_itemConversor;
        private readonly JsonStringConversor m_jsonString = new JsonStringConversor();

        public ArrayConversor(IConversor itemConversor)
        {
            m_itemConversor = itemConversor;
        }

        /// <summary>
        /// True when the item conversor's type is a property set, whose boxed text is written and
        /// split as it stands rather than as a quoted string.
        /// </summary>
        private bool IsPropertySet => typeof(IPropertySet).IsAssignableFrom(m_itemConversor.Type);

        private string BoxItem(T item)
        {
            // Null items become the JSon null text, which UnboxItem turns back into default(T).
            object boxed = m_itemConversor.Box(item);
            if (boxed == null)
                return JsonStringConversor.STRING_NULL;
            if (boxed is string text)
                return IsPropertySet ? text : (string)m_jsonString.Box(text);
            if (boxed is double number)
                return number.ToString("R", CultureInfo.InvariantCulture);
            if (boxed is IFormattable formattable)
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            return boxed.ToString();
        }

        private T UnboxItem(object piece)
        {
            var text = piece as string;
            // The null text is matched ignoring case, so "null" and "NULL" both read as
            // default(T).
            if (text == null || text.Equals(JsonStringConversor.STRING_NULL, StringComparison.InvariantCultureIgnoreCase))
                return default(T);
            // Quoted pieces are unquoted through the JSon string conversor; unquoted pieces, such
            // as numbers, go to the item conversor as they are.
            object raw = text.StartsWith("\"") ? m_jsonString.Unbox(text) : text;
            object value = raw == null ? null : m_itemConversor.Unbox(raw);
            return value == null ? default(T) : (T)value;
        }

        public object Box(object value)
        {
            var items = value as IEnumerable<T>;
            if (items == null)
                return null;
            var pieces = new List<string>();
            foreach (T item in items)
                pieces.Add(BoxItem(item));
            return string.Format(Messages.ARRAY_FORMAT, "[", string.Join(",", pieces), "]");
        }

        public object Unbox(object obj)
        {
            var text = obj as string;
            // Null or empty text yields null rather than an empty array.
            if (string.IsNullOrEmpty(text))
                return null;
            // Anything other than an ArrayList from the splitter counts as malformed text and
            // throws.
            var pieces = SplitterOfJSonString.SplitArray(text, IsPropertySet) as ArrayList;
            if (pieces == null)
                throw new ArgumentException(string.Format(Messages.STRING_HAS_INVALID_FORMAT, text));
            var items = new T[pieces.Count];
            for (int i = 0; i < items.Length; i++)
                items[i] = UnboxItem(pieces[i]);
            return items;
        }

        public Type Type => typeof(IReadOnlyList<T>);

        public ColumnDataType UnboxType => ColumnDataType.StringColumn;
    }

    /// <summary>
    /// Column storing a list of values per row; rows without an entry read as the empty list. The
    /// stored lists are copies, so a caller's list can change without changing the column. An
    /// indexer indexes each item of the lists.
    /// </summary>
    public class ArrayColumn<T> : Column, IColumnData<IReadOnlyList<T>>
    {
        private readonly SparseArray<Guid, IReadOnlyList<T>> m_data;
        private readonly IEqualityComparer<T> m_comparer;
        private readonly ListComparer<T> m_listComparer;
        private readonly IIndexer<T> m_indexer;
        private IConversor m_conversor;

        public ArrayColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<T> indexer, IConversor conversor)
            : this(name, rowSet, transactions, null, indexer, conversor)
        {
        }

        /// <summary>
        /// conversor converts one item; a null comparer uses the default equality of T.
        /// </summary>
        public ArrayColumn(string name, IRowSet rowSet, ITransactionStack transactions, IEqualityComparer<T> comparer, IIndexer<T> indexer, IConversor conversor)
            : base(name, rowSet, transactions)
        {
            // The same comparer serves item search in FindItem and, through the list comparer, the
            // sparse array.
            m_comparer = comparer ?? EqualityComparer<T>.Default;
            m_listComparer = new ListComparer<T>(m_comparer);
            m_data = new SparseArray<Guid, IReadOnlyList<T>>(m_listComparer, new T[0]);
            m_indexer = indexer;
            var itemConversor = GetConversor<T>(conversor);
            // With no item conversor the column has no conversor at all, so WriteToRaw writes
            // nothing.
            m_conversor = itemConversor == null ? null : new ArrayConversor<T>(itemConversor);
        }

        private void PutInIndexer(IReadOnlyList<T> oldValue, IReadOnlyList<T> newValue, Guid guid)
        {
            if (m_indexer == null)
                return;
            // Old items leave the index before new ones enter, so items shared by both lists stay
            // indexed for the row.
            foreach (T item in oldValue)
                m_indexer.Delete(item, guid);
            foreach (T item in newValue)
                m_indexer.Add(item, guid);
        }

        /// <summary>
        /// Writes without recording an undo step.
        /// </summary>
        protected void SetValueIn(Guid guid, IReadOnlyList<T> value)
        {
            // Copying to a new array keeps a caller's later changes to its list out of the column;
            // null stores the shared empty default.
            var copy = value == null ? DefaultValue : new List<T>(value).ToArray();
            // The stored value is read before it is overwritten, because the indexer needs the old
            // items to remove them.
            PutInIndexer(m_data[guid], copy, guid);
            m_data[guid] = copy;
        }

        protected virtual void SetValue(Guid guid, IReadOnlyList<T> value)
        {
            BeginTransaction();
            try
            {
                // An unchanged value returns early, so it records no undo step; EndTransaction
                // still runs in the finally block.
                if (m_data.IsEqualTo(guid, value ?? DefaultValue))
                    return;

                // The old value is pushed before the write, with SetValue as the undo action, so
                // undoing also goes through a transaction.
                PushChangeTransaction(guid, m_data[guid], SetValue);
                SetValueIn(guid, value);
            }
            finally
            {
                EndTransaction();
            }
        }

        internal override IEnumerable<Guid> ActiveRows => ActiveRowsOf(m_data.Keys);

        internal override ColumnDataType WriteToRawWithParentData(IColumnWriter writer)
        {
            return WriteToRaw(writer);
        }

        public override void Reset()
        {
            // Resetting the indexer as well keeps it from pointing at rows the data no longer
            // holds.
            m_data.Reset();
            m_indexer?.Reset();
        }

        public override void Purge()
        {
            // Only the data is pruned here; FindItem's IsActive and Contains checks keep index
            // entries for such rows out of its results.
            foreach (Guid guid in InactiveRowsOf(m_data.Keys))
                m_data.Remove(guid);
        }

        public override void Clear(Guid guid)
        {
            // Clearing goes through SetValue, so it can be undone like any other write.
            SetValue(guid, DefaultValue);
        }

        public override bool IsEmpty => m_data.IsEmpty;

        public override void Copy(Guid source, Guid target)
        {
            // The source array is passed as is; SetValueIn copies it, so the two rows never share
            // one array.
            SetValue(target, m_data[source]);
        }

        public override void CopyFrom(Column sourceColumn, Guid sourceRow, Guid targetRow)
        {
            var source = sourceColumn as ArrayColumn<T>;
            // The other column must be an ArrayColumn of the same item type; anything else throws.
            if (source == null)
                throw new ArgumentException(Messages.COLUMNS_DO_NOT_MATCH_IN_TYPES);
            SetValue(targetRow, source[sourceRow]);
        }

        public override bool ValueEquals(Guid guid, Column otherColumn, Guid otherGuid)
        {
            var second = otherColumn as ArrayColumn<T>;
            // A column of another type is never equal, rather than throwing.
            if (second == null)
                return false;
            return m_data.IsEqualTo(guid, second[otherGuid]);
        }

        public override bool IsDefault(Guid guid)
        {
            return m_data.IsDefault(guid);
        }

        /// <summary>
        /// Empty lists are not written. A column without a conversor writes nothing.
        /// </summary>
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            if (m_conversor == null)
                return ColumnDataType.NoneColumn;
            foreach (Guid guid in ActiveRows)
                writer.Write(guid, m_data[guid], m_conversor);
            return m_conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                // Rows read as null are skipped and keep their current value; SetValueIn is used,
                // so loading records no undo steps.
                var value = reader.Read(guid, typeof(IReadOnlyList<T>), m_conversor) as IReadOnlyList<T>;
                if (value != null)
                    SetValueIn(guid, value);
            }
        }

        public IReadOnlyList<T> this[Guid guid]
        {
            get => m_data[guid];
            set => SetValue(guid, value);
        }

        /// <summary>
        /// Finds the rows whose list holds the item; value must be of the item type.
        /// </summary>
        public IEnumerable<Guid> Find<VT>(VT value)
        {
            // VT must be exactly T; a derived or convertible type is rejected rather than
            // converted.
            if (typeof(VT) != typeof(T))
                throw new ArgumentException(string.Format(Messages.COLUMN_IS_DEALING_WITH_WRONG_TYPE, typeof(VT), typeof(T)));
            // Casting through object lets the generic VT become T once the type check has passed.
            return FindItem((T)(object)value);
        }

        private IEnumerable<Guid> FindItem(T item)
        {
            if (m_indexer != null)
            {
                // Index hits are filtered to rows that are still active and still held in the
                // data.
                foreach (Guid guid in m_indexer[item])
                    if (IsActive(guid) && m_data.Contains(guid))
                        yield return guid;
                yield break;
            }
            foreach (Guid guid in ActiveRows)
            {
                foreach (T stored in m_data[guid])
                {
                    if (m_comparer.Equals(stored, item))
                    {
                        yield return guid;
                        // The break stops at the first match, so a row holding the item several
                        // times is yielded once.
                        break;
                    }
                }
            }
        }

        public bool Equals(IReadOnlyList<T> value1, IReadOnlyList<T> value2)
        {
            // Null and empty lists compare equal here, as in the sparse array.
            return m_listComparer.Equals(value1, value2);
        }

        public bool EqualTo(Guid guid, IReadOnlyList<T> value)
        {
            return m_data.IsEqualTo(guid, value);
        }

        public IReadOnlyList<T> DefaultValue => m_data.DefaultValue;

        public override IConversor Conversor => m_conversor;
    }
}
