/*
 * Looks up a named property on a type through reflection and returns its value as text, or an
 * empty string when no name is given or no property matches.
 */
using System;
using System.Reflection;

namespace General.Core
    {
    public static class TypeSystemExtension
        {
        #region Métodos

        public static String ResourceString(this Type ResourceType, String ResourceID)
            {
            if (String.IsNullOrEmpty(ResourceID))
                {
                return String.Empty;
                }
            PropertyInfo propertyInfo = ResourceType.GetProperty(ResourceID);
            if (propertyInfo == null)
                {
                return String.Empty;
                }
            // The Type object is passed as the target, so this reads the property's value as a
            // static property.
            return propertyInfo.GetValue(ResourceType, null).ToString();
            }

        #endregion Métodos
        }
    }
