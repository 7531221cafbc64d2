using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return the property name for a dynamic property item
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicPropertyName : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the property name of a dynamic item.
        /// </summary>
        public PropertyTreeDynamicPropertyName()
        {
        }
    }
}
