/*
 * Two marker attributes for joint methods. ConnectionClass requires one of each on the joint type
 * and throws MandatoryAttributeNotFoundException if either is missing.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class Rendering3DMethodAttribute : Attribute
    {
        public Rendering3DMethodAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RenderingDxfMethodAttribute : Attribute
    {
        public RenderingDxfMethodAttribute()
        {
        }
    }
}
