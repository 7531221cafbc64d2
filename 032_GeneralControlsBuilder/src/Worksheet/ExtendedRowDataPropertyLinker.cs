/*
 * Links a worksheet column to one value of an IExtendedRowData row, either the item at a fixed
 * index or the row's comment, as chosen by RowDataPropertyType. Every interface member is explicit
 * and casts its object argument to IExtendedRowData, so a source of another type throws
 * InvalidCastException. Value works on the row stored through Source, while GetValue,
 * GetObjectValue and SetValue take the row as an argument.
 */
using System;

namespace General.ControlsBuilder.Worksheet
{
    public class ExtendedRowDataPropertyLinker<T> : IDynamicPropertyLinker<T>
    {
        public ExtendedRowDataPropertyLinker(int index, RowDataPropertyType propertyType)
        {
            m_index = index;
            m_propertyType = propertyType;
        }
        /// <summary>
        /// Index -1 suits a Comment linker, which never reads the index.
        /// </summary>
        public ExtendedRowDataPropertyLinker(RowDataPropertyType propertyType) : this(-1, propertyType)
        {
        }

        object IDynamicPropertyLinker<T>.Source
        {
            get
            {
                return m_source;
            }

            set
            {
                m_source = (IExtendedRowData)value;
            }
        }

        T IDynamicPropertyLinker<T>.Value
        {
            get
            {
                // For a value-type T the stored object must be a boxed T, e.g. a boxed int when T
                // is int, or the cast throws.
                return (T)GetValue(m_source);
            }

            set
            {
                SetValue(m_source, value);
            }
        }

        T IDynamicPropertyLinker<T>.GetValue(object source)
        {
            return (T)GetValue((IExtendedRowData)source);
        }

        object IDynamicPropertyLinker<T>.GetObjectValue(object source)
        {
            return GetValue((IExtendedRowData)source);
        }

        void IDynamicPropertyLinker<T>.SetValue(object source, object value)
        {
            SetValue((IExtendedRowData)source, value);
        }

        /// <summary>
        /// Dispatches on the property type given at construction; any other enum value makes every
        /// read throw ArgumentException.
        /// </summary>
        private object GetValue(IExtendedRowData source)
        {
            switch(m_propertyType)
            {
                case RowDataPropertyType.Indexing:
                    return source[m_index];
                case RowDataPropertyType.Comment:
                    return source.Comment;
                default:
                    throw new ArgumentException(string.Format("Missing implementation for the value {0}", m_propertyType));
            }
        }

        private void SetValue(IExtendedRowData source, object value)
        {
            switch (m_propertyType)
            {
                case RowDataPropertyType.Indexing:
                    source[m_index] = value;
                    break;
                case RowDataPropertyType.Comment:
                    // Comment writes cast the value to ICommentInfo, so a non-null value of
                    // another type throws InvalidCastException.
                    source.Comment = (ICommentInfo)value;
                    break;
                default:
                    throw new ArgumentException(string.Format("Missing implementation for the value {0}", m_propertyType));
            }
        }
        /// <summary>
        /// The -1 initializer is always overwritten by the constructor.
        /// </summary>
        private readonly int m_index = -1;

        private RowDataPropertyType m_propertyType;
        private IExtendedRowData m_source;
    }
}
