/*
 * Marks the joint method that ConnectionClass takes as its optional DXF diagram-names method. Only
 * the first marked public method declared on the joint is used.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class DiagramNamesDxfMethodAttribute : Attribute
    {
        public DiagramNamesDxfMethodAttribute()
        {
        }
    }
}
