/*
 * Read-only boolean values by row index, published to COM. The interface carries no row count of
 * its own.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("435D15E4-CC88-41E8-BD91-BD3DC1779BCF")]
    public interface IBooleanData
    {
        [DispId(1)]
        bool this[int Row]
        {
            get;
        }
    }
}
