/*
 * Creates the framework's main objects, passing one shared TypeBuilder and RegisteredTypes to each
 * of them. Every call returns a new instance. The assigner and reporter work on the connections
 * list they are given.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Assignment;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    class Factory : IFactory
    {
        readonly TypeBuilder mTypeBuilder;
        readonly RegisteredTypes mRegisteredTypes;
        public Factory(TypeBuilder TypeBuilder, RegisteredTypes RegisteredTypes)
        {
            mTypeBuilder = TypeBuilder;
            mRegisteredTypes = RegisteredTypes;
        }
        /// <summary>
        /// The members are explicit interface implementations, so they are reachable only through
        /// IFactory.
        /// </summary>
        IConnections IFactory.CreateConnectionsList()
        {
            return new Connections(mRegisteredTypes, mTypeBuilder);
        }
        IModelJointCollection IFactory.CreateModelJointCollection()
        {
            return new ModelJointCollection();
        }

        IConnectionAssigner IFactory.CreateAssigner(IConnections Connections)
        {
            return new ConnectionAssigner(mTypeBuilder, mRegisteredTypes, Connections);
        }

        IReporter IFactory.CreateReporter(IConnections Connections)
        {
            return new ConnectionReporter(Connections);
        }
    }
}
