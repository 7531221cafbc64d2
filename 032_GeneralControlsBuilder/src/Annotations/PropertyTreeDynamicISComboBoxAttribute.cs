using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return bool value that tells if this dynamic property item is combo box
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicISComboBoxAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns a bool that tells whether the dynamic item is a
        /// combo box.
        /// </summary>
        public PropertyTreeDynamicISComboBoxAttribute()
        {
        }
    }
}
