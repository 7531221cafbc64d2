/*
 * Names one expected property and its DataValueType; TextPropertyReader and TextPropertyWriter
 * walk arrays of these to choose which values to transfer.
 */
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    using System;

    [Guid("5295BAFE-8BB7-40A7-A310-188F066665F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IPropertyDescriptor
    {
        [DispId(1)]
        string Name { get; }

        [DispId(2)]
        DataValueType Type { get; }

        [DispId(3)]
        ITableDescriptor TableDescriptor { get; }
    }
}
