/*
 * Interface-level attribute carrying a display name and an acronym. These are given either as
 * literal strings or as the names of properties on a resource type, which are read when the
 * attribute is constructed.
 */
using System;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public class ModelJointAttribute : Attribute
    {
        /// <summary>
        /// Looks up a public property on the resource type by name and reads it. For a static
        /// property the target is ignored, so passing the Type object works. An empty ID, or a
        /// property that does not exist, yields an empty string rather than an error.
        /// </summary>
        private static string GetResourceString(string CaptionResourceID, Type Resource)
        {
            if (string.IsNullOrEmpty(CaptionResourceID))
                return string.Empty;
            var property = Resource.GetProperty(CaptionResourceID);
            if (property == null)
                return string.Empty;
            return property.GetValue(Resource).ToString();
        }

        public ModelJointAttribute(string Name, string Acronym)
        {
            this.Name = Name;
            this.Acronym = Acronym;
        }

        /// <summary>
        /// Both strings are resolved at construction, so the resource values in effect when the
        /// attribute instance is created are the ones kept.
        /// </summary>
        public ModelJointAttribute(string NameResourceID, string AcronymResourceID, Type Resource)
            : this(GetResourceString(NameResourceID, Resource), GetResourceString(AcronymResourceID, Resource))
        {
        }

        public string Acronym
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
