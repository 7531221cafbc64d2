/*
 * Read-only integers by row index, published to COM. The interface carries no row count of its
 * own.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("9D3D42E0-3BEA-417F-A8EA-4D317FCA9B30")]
    public interface IIntegerData
    {
        [DispId(1)]
        int this[int Row]
        {
            get;
        }
    }

}
