/*
 * Exposes one read-only ModelJointFactory through a dual COM interface with a fixed GUID, so both
 * early-bound and late-bound COM clients can reach it.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using System;
using SteelFrameConnectionElements;
using System.Runtime.InteropServices;

namespace AISCConnectionDesign
{
    [Guid("AC83BFEC-3079-4AC9-A0E0-41EDF82ADD46")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IAISCConnectionDesign
    {
        /// <summary>
        /// Late-bound clients call the factory by dispatch number 1, so changing this number breaks
        /// them.
        /// </summary>
        [DispId(1)]
        IAISCModelJointFactory ModelJointFactory { get; }
    }
}
