/*
 * Parameterless property marker with no data; only whether a property carries it can be observed.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyTreeIsEnabledAttribute : Attribute
    {
        public PropertyTreeIsEnabledAttribute()
        {
        }
    }
}
