/*
 * Presents a PropertySetColumn as a per-object field of IPropertySet values, keying each read and
 * write by the object's Guid. Find and DefaultValue are forwarded unchanged to the column.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class PropertySetColumnAdapter<OT> : IField<OT, IPropertySet>, IColumnAdapter where OT : ObjectItem
    {
        private readonly PropertySetColumn m_column;
        public PropertySetColumnAdapter(PropertySetColumn column)
        {
            m_column = column;
        }

        public IPropertySet this[OT obj]
        {
            get => m_column[obj.Guid];
            set => m_column[obj.Guid] = value;
        }

        public Column Column => m_column;


        public IEnumerable<Guid> Find<VT>(VT value)
        {
            return m_column.Find(value);
        }

        public IPropertySet DefaultValue => m_column.DefaultValue;
    }
}
