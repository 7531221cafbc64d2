/*
 * Quantity values by row index, published to COM, returned as strings rather than as numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("6256B2A2-F148-461B-9A92-0B8931D2DB80")]
    public interface IQuantityData
    {
        [DispId(1)]
        string this[int Row]
        {
            get;
        }
    }
}
