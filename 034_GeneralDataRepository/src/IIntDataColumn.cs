/*
 * A COM dual interface for reading and writing a column's int values by zero-based row index.
 */
namespace General.DataRepository
{
    using System.Runtime.InteropServices;

    [Guid("D615C11A-36AA-472B-92E6-E1D913C43D9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IIntDataColumn : IDataColumn
    {
        [DispId(1)]
        int this[int Index] { get; set; }
    }
}
