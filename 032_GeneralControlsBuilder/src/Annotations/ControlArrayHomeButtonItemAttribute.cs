using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a method to be shown in the Home button of the ControlArray.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayHomeButtonItemAttribute : Attribute
    {
        /// <summary>
        /// Marker with no stored data; only its presence is read.
        /// </summary>
        public ControlArrayHomeButtonItemAttribute()
        {
        }
    }
}
