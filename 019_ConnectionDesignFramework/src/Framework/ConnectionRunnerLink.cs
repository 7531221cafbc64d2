using System;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// A connection of the list together with the runner that works on it for its class.
    /// </summary>
    internal class ConnectionRunnerLink
    {
        private readonly CDFConnection mConnection;
        private readonly ConnectionClass mConnectionClass;
        private readonly ConnectionRunner mRunner;

        public ConnectionRunnerLink(CDFConnection Connection, ConnectionClass ConnectionClass)
        {
            mConnection = Connection;
            mConnectionClass = ConnectionClass;
            mRunner = new ConnectionRunner(ConnectionClass, Connection);
        }

        public CDFConnection Connection => mConnection;

        public ConnectionRunner Runner => mRunner;

        public Type JointType => mConnectionClass.JointType;
    }
}
