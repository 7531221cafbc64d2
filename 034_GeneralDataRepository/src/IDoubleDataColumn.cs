/*
 * A COM dual interface for reading and writing a column's double values by zero-based row index.
 */
namespace General.DataRepository
{
    using System.Runtime.InteropServices;

    [Guid("0CED785D-4C91-46C1-B091-5C14AD1F7309")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDoubleDataColumn : IDataColumn
    {
        [DispId(1)]
        double this[int Index] { get; set; }
    }
}
