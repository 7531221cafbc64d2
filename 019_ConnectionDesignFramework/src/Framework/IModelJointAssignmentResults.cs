/*
 * Outcome for one model joint after assignment, keyed by its integer ModelJointID. It carries the
 * errors raised for that joint and the connections assigned to it, and both lists are read through
 * Count and indexers.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("E9DFC195-38E5-486C-B8CB-3C20A5971AE8")]
    public interface IModelJointAssignmentResults
    {
        [DispId(1)]
        int ModelJointID
        {
            get;
        }

        [DispId(2)]
        IErrors Errors
        {
            get;
        }

        [DispId(3)]
        IModelJointAssignedConnections Connections
        {
            get;
        }
    }
}
