using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return the property datatype for a dynamic property item
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicPropertyDataType : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the data type of a dynamic item.
        /// </summary>
        public PropertyTreeDynamicPropertyDataType()
        {
        }
    }
}
