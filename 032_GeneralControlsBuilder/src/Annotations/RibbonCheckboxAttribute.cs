using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Applied to set the property to show as a Ribbon Checkbox control.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonCheckboxAttribute : Attribute
    {
        /// <summary>
        /// Marker with no stored data; only its presence is read.
        /// </summary>
        public RibbonCheckboxAttribute()
        {
        }
    }
}
