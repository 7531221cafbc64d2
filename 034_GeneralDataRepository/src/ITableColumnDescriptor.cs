/*
 * Describes a single table column, its name and its DataValueType, through a dual interface usable
 * from COM and .NET.
 */
using System;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("9ECCC81B-ABE8-49BE-B7A8-0D9D4863E938")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableColumnDescriptor
    {
        [DispId(1)]
        String Name { get; }

        [DispId(2)]
        DataValueType Type { get; }
    };
}
