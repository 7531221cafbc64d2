using System;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Builds connections, view models and joints from the registered classes, filling constructor
    /// parameters from the registered reference instances.
    /// </summary>
    internal class TypeBuilder
    {
        private readonly RegisteredTypes mRegisteredTypes;

        public TypeBuilder(RegisteredTypes RegisteredTypes)
        {
            mRegisteredTypes = RegisteredTypes;
        }

        public CDFConnection CreateConnection(string ClassName, Guid ID)
        {
            return mRegisteredTypes.ConnectionClass(ClassName).CreateConnection(mRegisteredTypes.ReferenceInstances, ID);
        }

        public object CreateViewModel(CDFConnection Connection)
        {
            return mRegisteredTypes.ConnectionViewModel(Connection).CreateViewModel(Connection, mRegisteredTypes.ReferenceInstances);
        }

        public Joint CreateJoint(Type JointType)
        {
            return Activator.CreateInstance(JointType) as Joint;
        }
    }
}
