/*
 * Method-level marker whose only data is an optional CommandName, which is set by name where the
 * attribute is applied.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArraySliderItemAttribute : Attribute
    {
        public ControlArraySliderItemAttribute()
        {
        }

        public string CommandName { get; set; }
    }
}
