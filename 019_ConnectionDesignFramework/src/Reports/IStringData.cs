/*
 * Read-only strings by row index, published to COM. The interface carries no row count of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("8617F5ED-18B9-4C5A-82B9-1AB63908CCDD")]
    public interface IStringData
    {
        [DispId(1)]
        string this[int Row]
        {
            get;
        }
    }
}
