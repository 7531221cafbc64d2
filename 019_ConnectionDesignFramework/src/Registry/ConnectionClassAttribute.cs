/*
 * Abstract base for class-level attributes. Its constructor is protected, so only derived
 * attribute types can be applied to a class.
 */
using System;

namespace ConnectionDesignFramework.Registry
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public abstract class ConnectionClassAttribute : Attribute
    {
        protected ConnectionClassAttribute ()
        {
        }
    }
}
