/*
 * Class-level attribute holding one structural type string. The string is given literally or read
 * from a named property of a resource type when the attribute is constructed.
 */
using System;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class StructuralTypeAttributeAttribute : Attribute
    {
        /// <summary>
        /// Same lookup rule as in ModelJointAttribute: an empty ID, or a property missing from the
        /// resource type, yields an empty string. Otherwise the property is read with the Type
        /// object as target, which suits static properties.
        /// </summary>
        private static string GetString(string StructuralTypeResourceID, Type Resource)
        {
            if (string.IsNullOrEmpty(StructuralTypeResourceID))
                return string.Empty;
            var property = Resource.GetProperty(StructuralTypeResourceID);
            if (property == null)
                return string.Empty;
            return property.GetValue(Resource).ToString();
        }
        public StructuralTypeAttributeAttribute(string StructuralType)
        {
            this.StructuralType = StructuralType;
        }

        /// <summary>
        /// The resource value is read once, at construction, and then stored in StructuralType,
        /// which has a private setter.
        /// </summary>
        public StructuralTypeAttributeAttribute(string StructuralTypeResourceID, Type Resource)
            : this(GetString(StructuralTypeResourceID, Resource))
        {
        }

        public string StructuralType { get; private set; }
    }
}
