/*
 * Three dual COM interfaces expose arrays of int, double and string to COM clients. Each one pairs
 * a read-write indexer with a read-only Length, which is the element count callers loop over. COM
 * clients bind to the fixed Guid on each interface, so changing a Guid breaks clients that were
 * built against it.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [Guid("94401C56-D065-4FF2-9F3E-7C8F8FDCD184")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntArray
    {
        /// <summary>
        /// Elements are written in place through the setter. The interface has no member to resize
        /// or append, so from the caller's side Length does not change.
        /// </summary>
        int this[int Index]
        {
            get; set;
        }

        int Length
        {
            get;
        }
    }

    [Guid("285E18F2-01E8-4F97-926C-4EE9E81D5E0B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDoubleArray
    {
        double this[int Index]
        {
            get; set;
        }

        int Length
        {
            get;
        }
    }

    [Guid("B1C44B4F-D35B-4AC1-A866-78F00D07094F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStringArray
    {
        string this[int Index]
        {
            get; set;
        }

        int Length
        {
            get;
        }
    }
}
