/*
 * Column configuration for list columns: the data type is fixed to List, and the selectable values
 * are assigned afterwards, either as any enumerable or generated from an enum type.
 * WorksheetArrayBuilder copies ValueList into the built ListColumnData.
 */
using System;
using System.Collections.Generic;
using General.Core;

namespace General.ControlsBuilder.Worksheet
{
    public class ListColumnConfiguration : ColumnConfiguration
    {
        public ListColumnConfiguration(string title, double width, string help, ColumnCellJustification justification, bool readOnly, object defaultValue) :
            base(title, ColumnDataType.List, width, help, justification, readOnly, defaultValue)
        {
        }

        public void AssignListValues(System.Collections.IEnumerable valueList)
        {
            m_valueList = valueList;
        }

        /// <summary>
        /// Wraps each enum member in a DisplayedKeyValuePair whose key is the boxed member and
        /// whose text is its name, e.g. member Red gives text "Red". A non-enum type makes
        /// Enum.GetValues throw ArgumentException.
        /// </summary>
        public void AssignListValues(System.Type enumType)
        {
            Array types = System.Enum.GetValues(enumType);
            System.Collections.IList displayedValues = new List<IDisplayedKeyValuePair>(types.Length);
            foreach (var value in types)
            {
                var displayed = new DisplayedKeyValuePair<object>(value, value.ToString());
                displayedValues.Add(displayed);
            }
            AssignListValues(displayedValues);
        }

        /// <summary>
        /// Null until one of the AssignListValues overloads is called.
        /// </summary>
        public System.Collections.IEnumerable ValueList { get { return m_valueList; } }

        private System.Collections.IEnumerable m_valueList;

    }
}
