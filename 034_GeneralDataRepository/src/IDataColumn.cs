/*
 * The common COM interface of all columns. Callers read Type to choose the matching typed
 * interface, and Clone returns a separate copy.
 */
namespace General.DataRepository
{
    using System.Runtime.InteropServices;

    [Guid("98768F9E-CC80-4778-BB58-A6B544939128")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDataColumn
    {
        [DispId(1)]
        string Name { get; }

        [DispId(2)]
        EColumnType Type { get; }

        [DispId(3)]
        IDataColumn Clone();
    }
}
