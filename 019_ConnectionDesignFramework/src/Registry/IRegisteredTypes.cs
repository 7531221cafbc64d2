/*
 * Read side of the registry. It looks up a connection class by name or by .NET type and the view
 * model class for a connection instance, and it reaches the reference instances, parameter
 * adapters, converters and connection class list. It is declared without an access modifier, so it
 * is internal to its assembly.
 */
using ConnectionDesignFramework.Framework;
using System;

namespace ConnectionDesignFramework.Registry
{
    interface IRegisteredTypes
    {
        ConnectionClass ConnectionClass(string ClassName);

        ConnectionClass ConnectionClass(Type ConnectionType);

        ConnectionViewModelClass ConnectionViewModel(CDFConnection Connection);

        ReferenceDictionary ReferenceInstances { get; }

        ParameterAdapterDictionary ParameterAdapters { get; }

        IModelTableConversors ModelJointDataConversors
        {
            get;
        }

        IConnectionClasses ConnectionClasses
        {
            get;
        }
    }
}
