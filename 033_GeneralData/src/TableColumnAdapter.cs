/*
 * Gives each object a collection view of the nested table stored in its row. The TableColumn
 * returns the row's ITable, and the TableColumnBuilder hands back the collection it built for that
 * table. The field is read-only, and neither search nor a default value is supported.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class TableColumnAdapter<O, C, CO> : IField<O, C>, IColumnAdapter
        where O : ObjectItem
        where C : ObjectCollection<CO>
        where CO : ObjectItem
    {
        private readonly TableColumn m_column;
        private readonly TableColumnBuilder<C, CO> m_builder;

        public TableColumnAdapter(TableColumn column, TableColumnBuilder<C, CO> builder)
        {
            m_column = column;
            m_builder = builder;
        }
        public C this[O obj]
        {
            get
            {
                var table = m_column[obj.Guid];
                return m_builder.CollectionOf(table);
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        public Column Column => m_column;

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through
        /// IField&lt;O, C&gt;.
        /// </summary>
        IEnumerable<Guid> IField<O, C>.Find<VT>(VT value)
        {
            throw new NotSupportedException("The table column and the linked table column, do not implement the Find method");
        }

        public C DefaultValue { get => throw new NotSupportedException(); }
    }
}
