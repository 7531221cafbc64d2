using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to return bool value that tells if this dynamic property item can be edit its text by the user [even if it's not one of the preset choices for the combo]
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeDynamicIsEditableComboAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method returns a bool that allows typing text that is not one of
        /// the preset choices.
        /// </summary>
        public PropertyTreeDynamicIsEditableComboAttribute()
        {
        }
    }
}
