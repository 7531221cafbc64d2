using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property and tells the consuming <see cref="Microsoft.Windows.Controls.PropertyGrid.PropertyTree"/>
    /// whether the property should be readonly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeReadOnlyAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged property tells whether the item is read-only.
        /// </summary>
        public PropertyTreeReadOnlyAttribute()
        {
        }
    }
}
