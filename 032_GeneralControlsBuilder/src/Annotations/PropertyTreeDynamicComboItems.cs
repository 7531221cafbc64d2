using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return array of strings that will fill in the combo standard values
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicComboItems : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns the strings used as the combo's standard values.
        /// </summary>
        public PropertyTreeDynamicComboItems()
        {
        }
    }
}
