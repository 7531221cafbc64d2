using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return the group name for a dynamic property item
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicGroupName : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the group name of a dynamic item.
        /// </summary>
        public PropertyTreeDynamicGroupName()
        {
        }
    }
}
