/*
 * COM-visible kinds of stored value, numbered explicitly so that each kind keeps a fixed integer
 * for callers.
 */
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("7DA85A86-5B61-46A9-916D-7A8FCC9CF841")]
    public enum DataValueType
    {
        String = 0,
        Int = 1,
        Bool = 2,
        Double = 3,
        Quantity = 4,
        Table = 5
    }
}
