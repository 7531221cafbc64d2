
/*
 * Links a worksheet column to the value at a fixed index of an IRowData row, through explicit
 * IDynamicPropertyLinker members. Value reads and writes the row assigned to Source, while
 * GetValue, GetObjectValue and SetValue act on a row passed in; each casts its object argument to
 * IRowData, so another type throws InvalidCastException.
 */
namespace General.ControlsBuilder.Worksheet
{
    class IndexedPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        public IndexedPropertyLinker(int index)
        {
            m_index = index;
        }

        object IDynamicPropertyLinker<T>.Source
        {
            get
            {
                return m_source;
            }

            set
            {
                m_source = (IRowData)value;
            }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            get
            {
                // Reading Value before Source is set dereferences a null row and throws
                // NullReferenceException.
                return (T)GetValue(m_source);
            }

            set
            {
                SetValue(m_source, value);
            }
        }

        T IDynamicPropertyLinker<T>.GetValue(object source)
        {
            return (T)GetValue((IRowData)source);
        }

        object IDynamicPropertyLinker<T>.GetObjectValue(object source)
        {
            return GetValue((IRowData)source);
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value)
        {
            SetValue((IRowData)source, value);
        }

        private object GetValue(IRowData source)
        {
            return source[m_index];
        }

        private void SetValue(IRowData source, object value)
        {
            source[m_index] = value;
        }

        private IRowData m_source;
        /// <summary>
        /// Fixed at construction; WorksheetArrayBuilder passes the column's position, so column 3
        /// reads row[3].
        /// </summary>
        private readonly int m_index;
    }
}
