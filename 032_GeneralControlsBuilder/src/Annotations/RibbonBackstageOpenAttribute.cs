using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// This attribute tags the action method to be invoked whenever the Ribbon's backstage 
    /// is opened
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonBackstageOpenAttribute : Attribute
    {
        /// <summary>
        /// Marker only. The tagged method runs when the backstage opens.
        /// </summary>
        public RibbonBackstageOpenAttribute()
        {
        }
    }
}
