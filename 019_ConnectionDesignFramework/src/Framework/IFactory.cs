/*
 * COM entry point that builds the top-level objects: a connection list, a model joint collection,
 * and a reporter and an assigner, each bound to a given IConnections. Because of that binding,
 * CreateConnectionsList normally comes before CreateReporter and CreateAssigner.
 */
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Reports;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("4B2C9BED-CCCE-4104-99C2-C3445C58693F")]
    public interface IFactory
    {
        [DispId(1)]
        IConnections CreateConnectionsList();

        [DispId(2)]
        IModelJointCollection CreateModelJointCollection();

        [DispId(3)]
        IReporter CreateReporter(IConnections Connections);

        [DispId(4)]
        IConnectionAssigner CreateAssigner(IConnections Connections);
    }
}
