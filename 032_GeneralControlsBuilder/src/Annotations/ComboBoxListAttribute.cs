using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property to be shown in the general User Control as a combo box.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ComboBoxListAttribute : Attribute
    {
        /// <summary>
        /// Marker with no stored data; only its presence is read.
        /// </summary>
        public ComboBoxListAttribute()
        {
        }
    }
}
