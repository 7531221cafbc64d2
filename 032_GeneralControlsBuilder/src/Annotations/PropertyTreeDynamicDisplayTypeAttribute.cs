using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return the type name to show in the property name instead of the datatype
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicDisplayTypeAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the type name to show in place of the data type.
        /// </summary>
        public PropertyTreeDynamicDisplayTypeAttribute()
        {
        }
    }
}
