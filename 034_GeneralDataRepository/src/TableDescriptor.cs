/*
 * Keeps a table's column list: each AddColumn appends a name and value type as a new column, and
 * the count, indexer and enumerator read the columns back in that same order.
 */
using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// The columns of a table property, in the order they were added.
    /// </summary>
    public class TableDescriptor : ITableDescriptor
    {
        readonly List<ITableColumnDescriptor> mColumns = new List<ITableColumnDescriptor>();

        /// <summary>
        /// Duplicate names are kept as separate columns, since nothing is checked.
        /// </summary>
        public void AddColumn(string Name, DataValueType Type)
        {
            mColumns.Add(new TableColumnDescriptor(Name, Type));
        }

        public int Count { get { return mColumns.Count; } }

        /// <summary>
        /// Index is zero-based; an index outside 0 to Count minus one makes the list throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ITableColumnDescriptor this[int Index] { get { return mColumns[Index]; } }

        public IEnumerator GetEnumerator()
        {
            return mColumns.GetEnumerator();
        }
    }

    class TableColumnDescriptor : ITableColumnDescriptor
    {
        public TableColumnDescriptor(string Name, DataValueType Type)
        {
            this.Name = Name;
            this.Type = Type;
        }

        public string Name { get; private set; }
        public DataValueType Type { get; private set; }
    }
}
