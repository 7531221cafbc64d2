using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the property that holds the handle/content for 
    /// the slider control array.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderContentAttribute : Attribute
    {
        /// <summary>
        /// Marker with no data. Only one member per type is meant to carry it.
        /// </summary>
        public ControlArraySliderContentAttribute()
        {
        }
    }
}
