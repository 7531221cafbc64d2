using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags the method to be invoked when a mouse button event occurs within the PropertyTree MouseDown event.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeMouseDownEventAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method runs on the PropertyTree MouseDown event.
        /// </summary>
        public PropertyTreeMouseDownEventAttribute()
        {
        }
    }
}
