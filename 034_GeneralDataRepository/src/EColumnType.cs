/*
 * COM-visible column kinds; they are unnumbered, so they take 0 to 3 in declaration order.
 */
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    [ComVisible(true)]
    [Guid("A6A8C442-01FF-42D7-80C0-024688CF3BA0")]
    public enum EColumnType
    {
        String,
        Int,
        Bool,
        Double
    }
}
