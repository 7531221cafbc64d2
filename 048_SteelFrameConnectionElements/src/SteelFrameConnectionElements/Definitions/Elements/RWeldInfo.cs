using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RWeldInfo — final immutable weld payload.
    /// Holds only the physical Weld and a weld size, both fixed at construction.
    /// 
    /// Rules:
    /// 1) FilletWeld => size = WeldSize (as provided).
    /// 2) FullPenetration (CJP) => size = PlateThickness for calcs; shortcut ctor overload exists.
    /// </summary>
    public struct RWeldInfo
    {
        private readonly Weld FWeld;         // Physical weld (computations only)
        private readonly WeldTypeDraw FWeldType;     // Fillet / Full penetration
        private readonly double FWeldSize;

        public RWeldInfo(Weld Weld, WeldTypeDraw WeldType, double WeldSize)
        {
            FWeld = Weld;
            FWeldSize = WeldSize;
            FWeldType = WeldType;
        }

        // Shortcut ctor for CJP: when FullPenetration, set weld size to PlateThickness.
        // If WeldType != FullPenetration this shortcut just forwards WeldSize (no change).
        public RWeldInfo(Weld Weld, WeldTypeDraw WeldType, double WeldSize, double PlateThickness)
            : this(Weld, WeldType, WeldType == WeldTypeDraw.FullPenetration ? PlateThickness : WeldSize)
        {
        }

        public Weld Weld => FWeld;

        /// <summary>
        /// Converted from the stored size on each read; there is no setter, so the size cannot
        /// change after construction.
        /// </summary>
        public int WeldD => WeldTools.WeldSizeToWeldD(FWeldSize);

        public WeldTypeDraw WeldType => FWeldType;

        /// <summary>
        /// Effective weld size used by engineering formulas.
        /// </summary>
        public double WeldSize => FWeldSize;

        // Pass-through of the weld's electrode strength
        public double Fexx => FWeld.Fexx;
    }
}
