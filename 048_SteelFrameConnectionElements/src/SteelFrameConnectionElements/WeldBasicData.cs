/*
 * Pairs a weld record with its size; HorizontalGussetBeamCAData keeps one per side.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct WeldBasicData
    {
        public Weld Weld { get; set; }
        public double WeldSize { get; set; }
    }
}
