/*
 * Registration methods for structural-type components: a parameter adapter identified by three
 * type arguments, where AdapterClass must be a reference type, and a reference instance for an
 * object type. The file also declares the untyped converter delegate.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ConnectionDesignFramework.Registry
{
    public interface IRegisterer
    {
        void RegisterParameterAdapter<ParameterType, AdapterType, AdapterClass>() where AdapterClass : class;

        void RegisterReferenceInstance<ObjectType>([SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Reviewed")]ObjectType Object);
    }

    /// <summary>
    /// All three arguments are object, so the delegate itself does no type checking.
    /// </summary>
    public delegate void ModelJointDataConversorDelegate(Object ModelJoint, Object ModelJointDesignParameters, Object SpreadsheetData);
}
