/*
 * Count-bounded indexed list, exposed to COM, of the connection data assigned to one model joint
 * in an assignment run.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("49D4A644-80AB-4936-99A6-BF71F0E3A160")]
    public interface IModelJointAssignedConnections
    {
        [DispId(1)]
        int Count
        {
            get;
        }

        [DispId(2)]
        IAssignedConnectionData this[int Index]
        {
            get;
        }
    }
}
