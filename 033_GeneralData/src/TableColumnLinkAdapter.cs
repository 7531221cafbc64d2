/*
 * Exposes, for each owner object, the nested collection built over the linked table stored in the
 * owner's row. It relies on the builder that created those collections.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class TableColumnLinkAdapter<O, C, CO> : IField<O, C>, IColumnAdapter where O : ObjectItem
        where C : ObjectCollection<CO> where CO : ObjectItem
    {
        private readonly TableColumnLink m_column;
        private readonly TableColumnLinkBuilder<C, CO> m_builder;

        public TableColumnLinkAdapter(TableColumnLink column, TableColumnLinkBuilder<C, CO> builder)
        {
            m_column = column;
            m_builder = builder;
        }

        public C this[O obj]
        {
            get
            {
                // CollectionOf succeeds only when this table is one that the builder's BuildTable
                // returned.
                return m_builder.CollectionOf(m_column[obj.Guid]);
            }
            set
            {
                // The nested collection cannot be replaced through this field, so any assignment
                // throws.
                throw new InvalidOperationException();
            }
        }

        public Column Column => m_column;

        IEnumerable<Guid> IField<O, C>.Find<VT>(VT value)
        {
            throw new NotImplementedException($"The table column and the linked table column, do not implement the Find method");
        }

        public C DefaultValue => throw new NotImplementedException();
    }
}
