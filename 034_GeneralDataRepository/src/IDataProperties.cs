/*
 * A COM interface that lists property entries by position, returning one IPropertyData for each
 * index.
 */
using System;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [Guid("0DC802BC-F15A-428C-9804-F4A566813428")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDataProperties
    {
        [DispId(1)]
        int Count { get; }

        [DispId(2)]
        IPropertyData PropertyData(int index);
    }
}
