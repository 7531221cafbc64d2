/*
 * Declares name-based access to an object's properties. Declared properties are read and written
 * as object, and custom properties as string. It also reports which names are supported or
 * defined, gives metadata per name, and offers user value strings.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPropertyHolder
	{
		object GetProperty(string propertyName);
		object GetPropertyOrDefault(string propertyName, object defaultValue);
		void SetProperty(string propertyName, object value);
		/// <summary>
		/// Supported and defined are separate checks, and SupportedProperties and DefinedProperties
		/// list the names for each.
		/// </summary>
		bool IsPropertySupported(string propertyName);
		bool IsPropertyDefined(string propertyName);
		void ClearProperty(string propertyName);
		IIsmPropertyInfo GetPropertyInfo(string propertyName);
		IList<string> SupportedProperties();
		IList<string> DefinedProperties();
		string GetUserValueString(string propertyName);
		void SetUserValueString(string propertyName, string userValue);
		string GetCustomProperty(string propertyName);
		void SetCustomProperty(string propertyName, string value);
		void ClearCustomProperty(string propertyName);
		void ClearAllCustomProperties();
		IList<string> DefinedCustomProperties();
		void ClearCustomPropertiesExcept(IList<string> propertiesToKeep);
	}
}
