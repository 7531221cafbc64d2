/*
 * A COM dual interface for reading and writing a column's string values by zero-based row index.
 */
namespace General.DataRepository
{
    using System.Runtime.InteropServices;

    [Guid("4C469CED-D52C-4400-A4D2-8BC7F09DA9F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IStringDataColumn : IDataColumn
    {
        [DispId(1)]
        string this[int Index] { get; set; }
    }
}
