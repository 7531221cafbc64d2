/*
 * Receives table columns through one setter per value type (int, double, string or bool), so a
 * caller learns each column's type from which method is called.
 */
using System;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("44AB51DC-9488-4580-AED3-D0212BD800A6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITableColumnsCallback
    {
        [DispId(1)]
        void SetIntColumn(IIntDataColumn Column);

        [DispId(2)]
        void SetDoubleColumn(IDoubleDataColumn Column);

        [DispId(3)]
        void SetStringColumn(IStringDataColumn Column);

        [DispId(4)]
        void SetBoolColumn(IBoolDataColumn Column);

    };
}
