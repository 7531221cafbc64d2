/*
 * Serializes a property set to a JSON-like object string and rebuilds one from such a string. Box
 * writes the identifier under a fixed key first, then each property whose value type has a
 * converter. Unbox parses the string into m_properties, which is cleared and refilled on each call
 * and remains readable afterwards through UnboxedProperties. It then resolves the identifier and
 * asks the existing set for each property's type to choose the converter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace General.Data
{
	public class PropertySetConversor : IConversor
	{
		private const string ID_NAME = "IDENTIFIER";

		private readonly DictionaryOfConverters m_converters;
		private readonly Dictionary<string, object> m_properties;
		private readonly Type m_idType;

		public PropertySetConversor(GetPropertiesForDelegate onGetProperties, GetIdentifierInDelegate onGetIdentifier,
			Type idType = null, IEnumerable<IConversor> converters = null)
		{
			m_onGetProperties += onGetProperties;
			m_onGetIdentifier += onGetIdentifier;

			m_converters = new DictionaryOfConverters(true);
			m_converters.Add(converters);
			m_idType = idType ?? typeof(string);
			m_properties = new Dictionary<string, object>();
		}

		public object Box(object value)
		{
			if (!(value is IPropertySet))
				throw new ArgumentException($"'{value}' is not a PropertySet");

			var pSet = value as IPropertySet;
			var properties = new List<string>();

			if (pSet.Identifier == null)
				throw new InvalidOperationException("Properties need an identifier");

			WriteInPropertyList(ID_NAME, pSet.Identifier, properties);
			foreach (var pair in pSet)
				WriteInPropertyList(pair.Key, pair.Value, properties);

			return "{" + string.Join(",", properties.ToArray()) + "}";
		}

		/// <summary>
		/// Strings use the shared JSON string converter rather than whatever the dictionary maps to
		/// string. A null type yields null, which callers treat as a signal to skip the value.
		/// </summary>
		private IConversor GetConversor(Type type)
		{
			if (type == null)
				return null;
			if (typeof(string) == type)
				return m_converters.JsonStringConversor;
			return m_converters[type];
		}

		private void WriteInPropertyList(string name, object value, List<string> properties)
		{
			var type = value.GetType();

			var conversor = GetConversor(type);
			if (conversor == null)
				return;

			// Doubles are printed with the invariant culture so the decimal separator is a period,
			// not a comma that would break the comma-separated property list.
			properties.Add(string.Format("{0}:{1}",
			                             m_converters.JsonStringConversor.Box(name),
			                             type == typeof(double) ? ((double)conversor.Box(value)).ToString(CultureInfo.InvariantCulture) : conversor.Box(value)));
		}

		public object Unbox(object obj)
		{
			string str = obj as string;
			if (string.IsNullOrEmpty(str))
				return null;

			FillPropertiesFrom(str);

			var propsToCreateTheSet = new PropertyList();
			object identifier;
			// When there is no identifier key, the delegate derives the identifier from the parsed
			// raw values.
			if (m_properties.ContainsKey(ID_NAME))
				identifier = (m_idType == typeof(string)?m_converters.JsonStringConversor:m_converters[m_idType]).Unbox(m_properties[ID_NAME]);
			else
				identifier = m_onGetIdentifier(m_properties);

			var existingSet = m_onGetProperties(identifier);
			
			foreach (var pair in m_properties)
			{
				if (pair.Key.Equals(ID_NAME, StringComparison.InvariantCulture))
					continue;

				var skip = false;

				// Types come from the set that the callback returns for the identifier, not from
				// the text. A null type, or a type without a converter, drops the property.
				var type = existingSet.TypeOfValue(pair.Key);

				var conversor = GetConversor(type);
				if (conversor == null)
					skip = true;

				if (!skip)
					propsToCreateTheSet.Add(pair.Key, conversor.Unbox(pair.Value));
			}

			return PropertySet.New(propsToCreateTheSet, identifier);
		}

		private void FillPropertiesFrom(string str)
		{
			m_properties.Clear();
			var l = SplitterOfJSonString.SplitPropertySet(str) as ArrayList;
			if (l == null)
				throw new ArgumentException($"String '{str}' has an invalid format");

			foreach (string[] pair in l)
			{
				string propName = (string)m_converters.JsonStringConversor.Unbox(pair[0]);
				object strValue = pair[1];
				m_properties.Add(propName, strValue);
			}
		}

		private event GetPropertiesForDelegate m_onGetProperties;
		private event GetIdentifierInDelegate m_onGetIdentifier;

		public Type Type => typeof(IPropertySet);
		public ColumnDataType UnboxType => ColumnDataType.StringColumn;

		public Dictionary<string, object> UnboxedProperties => m_properties;
	}
}
