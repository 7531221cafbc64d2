using System;

namespace General.ControlsBuilder.Annotations
{
    /// <summary>
    /// Tags a property or action method to be rendered in the Ribbon quick access bar
    /// </summary>
    public class RibbonQuickAccessItemAttribute : Attribute
    {
        /// <summary>
        /// It has no AttributeUsage, so it gets the defaults: any target, and one instance per
        /// member.
        /// </summary>
        public RibbonQuickAccessItemAttribute()
        {
        }
    }
}
