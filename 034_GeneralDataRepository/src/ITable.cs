/*
 * A COM dual interface for a named table with a fixed RecordCount and typed columns. The Add
 * methods create and return a column of one type, and the typed lookups return a column by name.
 * GetEnumerator and HasColumn are hidden from COM, so only .NET callers can iterate the columns or
 * test a name and type together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [Guid("E67AA499-B271-4D5A-98C9-141D502808FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ITable
    {
        [DispId(1)]
        string Name { get; }

        [DispId(2)]
        IIntDataColumn AddIntColumn(string Name);

        [DispId(3)]
        IStringDataColumn AddStringColumn(string Name);

        [DispId(4)]
        IDoubleDataColumn AddDoubleColumn(string Name);

        [DispId(5)]
        IBoolDataColumn AddBoolColumn(string Name);

        [DispId(6)]
        IStringDataColumn StringColumn(string Name);

        [DispId(7)]
        IIntDataColumn IntColumn(string Name);

        [DispId(8)]
        IDoubleDataColumn DoubleColumn(string Name);

        [DispId(9)]
        IBoolDataColumn BoolColumn(string Name);

        [DispId(10)]
        int RecordCount { get; }

        [DispId(11)]
        ITable Clone();

        [ComVisible(false)]
        IEnumerator GetEnumerator();

        [ComVisible(false)]
        bool HasColumn(string Name, EColumnType Type);
    }
}
