/*
 * Read-only doubles by row index, published to COM. The indexer uses dispatch id 2 rather than 1,
 * and late-bound callers must use that id.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("F6B20860-D0D9-4D64-995A-B2D2E5FFC351")]
    public interface IDoubleData
    {
        [DispId(2)]
        double this[int Row]
        {
            get;
        }
    }
}
