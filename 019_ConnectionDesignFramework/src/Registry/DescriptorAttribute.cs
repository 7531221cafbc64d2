/*
 * Marker for properties. ConnectionClass includes only marked properties when it builds
 * descriptors and table columns.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DescriptorAttribute : Attribute
    {
        public DescriptorAttribute()
        {
        }
    }
}
