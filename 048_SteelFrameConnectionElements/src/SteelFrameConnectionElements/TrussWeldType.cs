/*
 * COM-visible weld kinds with explicit values, so reordering the source leaves the numbers fixed.
 * The default is Fillet, and None is 7.
 */
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
    [Guid("B1EBA387-6A76-4C0C-ADB7-32FCB3FD2293")]
    [ComVisible(true)]
    public enum TrussWeldType
    {
        Fillet = 0,
        FullPenetration = 1,
        PartialPenetration = 2,
        Equal = 3,
        LargerShop = 4,
        LargerSite = 5,
        FullBevel = 6,
        None = 7,
        Butt = 8
    }
}
