/*
 * Lets callers create a table from a name and row count, look a table up by name, and enumerate
 * the tables, through a dual COM interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("18476F03-1DFA-4AED-BE8D-9513331086FB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITables
    {
        [DispId(1)]
        ITable New(String Name, Int32 RowCount);

        [DispId(2)]
        ITable this[String Name] { get; }

        [DispId(3)]
        IEnumerator GetEnumerator();
    };
}
