/*
 * Exposes a table's column descriptors to COM and .NET callers as a list that can be counted,
 * indexed by an Int32 offset, or enumerated.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("5155CCA1-E47C-4965-9691-25BF6DBA56AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableDescriptor : IEnumerable
    {
        [DispId(1)]
        Int32 Count { get; }

        [DispId(2)]
        ITableColumnDescriptor this [Int32 Index] { get; }
    };
}
