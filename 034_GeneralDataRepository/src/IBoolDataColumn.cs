/*
 * A COM dual interface for reading and writing a column's bool values by zero-based row index.
 */
namespace General.DataRepository
{
    using System.Runtime.InteropServices;

    [Guid("79BEDBB9-6EC9-4183-8D53-22DD9C691B3C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IBoolDataColumn : IDataColumn
    {
        [DispId(1)]
        bool this[int Index] { get; set; }
    }
}
