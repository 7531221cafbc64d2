/*
 * Read-only result of an assignment run, exposed to COM: a total of assigned connections plus a
 * list of per-model-joint results read through Count and the indexer.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("A5E19244-214F-48CE-A222-7BC0B713B688")]
    public interface IAssignmentResults
    {
        [DispId(1)]
        int TotalConnectionsAssigned
        {
            get;
        }

        [DispId(2)]
        int Count
        {
            get;
        }

        /// <summary>
        /// Each entry describes one model joint. Count bounds this indexer, while
        /// TotalConnectionsAssigned counts connections, which is a separate figure.
        /// </summary>
        [DispId(3)]
        IModelJointAssignmentResults this[int Index]
        {
            get;
        }
    }
}
