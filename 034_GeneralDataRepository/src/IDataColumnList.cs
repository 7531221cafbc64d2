/*
 * A COM interface for an indexed, read-only view of columns, as ITable2.GetDataColumnList returns.
 */
using System;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [Guid("FADC0B91-B94C-4203-82D0-E69C78E12E9E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDataColumnList
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        IDataColumn GetColumn(int Index);
    }
}
