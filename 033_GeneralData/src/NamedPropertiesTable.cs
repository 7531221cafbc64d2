/*
 * Maps element names to property sets. Each pair is stored as a row of a two-column table whose
 * name column is given a case-insensitive comparer. Reading an unknown name yields an empty set,
 * while writing one appends a row.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class NamedPropertiesTable
    {
        private const string COLUMN_ELEMENT_NAME = "ElementName";
        private const string COLUMN_PROPERTIES = "Properties";

        private readonly Table m_data;
        private readonly DataColumn<string> m_uiElementName;
        private readonly PropertySetColumn m_properties;

        /// <summary>
        /// The row is returned boxed as an object so that null can mean "not found", since a Guid
        /// cannot be null. Only the first match is used.
        /// </summary>
        private object GetPropertiesRow(string ElementName)
        {
            foreach (var row in m_uiElementName.Find(ElementName))
                return row;
            return null;
        }

        private IPropertySet GetProperties(string ElementName)
        {
            var foundRow = GetPropertiesRow(ElementName);
            if (foundRow != null)
            {
                // We found a row.
                return m_properties[(Guid)foundRow];
            }
            // Nothing is stored for a missing name.
            return PropertySet.Empty;
        }

        public NamedPropertiesTable(string name, Guid guid, IConversor conversor, IEnumerable<IConversor> converters = null)
        {
            m_data = new Table(name, guid);
            m_data.AddConverters(converters);
            m_uiElementName = m_data.AddColumn(COLUMN_ELEMENT_NAME, StringComparer.InvariantCultureIgnoreCase, null);
            m_properties = m_data.AddPropertySetColumn(COLUMN_PROPERTIES, conversor);
            
        }

        public IPropertySet this[string elementName]
        {
            get => GetProperties(elementName);
            set
            {
                var foundRow = GetPropertiesRow(elementName);
                // An existing row is updated in place, so setting the same name twice keeps one
                // row. The name is rewritten too, so the casing from the latest set is kept.
                var row = foundRow ?? m_data.Append();
                m_uiElementName[(Guid)row] = elementName;
                m_properties[(Guid)row] = value;
            }
        }

        public RawData RawData
        {
            get => RawDataHandler.ExtractFrom(m_data);
            set => RawDataHandler.AssignTo(m_data, value);
        }

        public string Name => m_data.Name;
        public Guid Guid => m_data.Guid;
    }
}
