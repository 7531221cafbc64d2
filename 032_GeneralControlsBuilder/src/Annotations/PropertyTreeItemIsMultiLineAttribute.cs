/*
 * Parameterless marker for properties or methods with no data; only its presence can be observed.
 */
using System;

namespace General.ControlsBuilder.Annotations
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyTreeItemIsMultiLineAttribute : Attribute
    {
        public PropertyTreeItemIsMultiLineAttribute()
        {
        }
    }
}
