/*
 * Pairs a weld and its type with a size held in a TValueAlertDbl wrapper; WeldSize and WeldD both
 * read and write that wrapper's Value.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RWeldInfoAlert
    {
        private readonly Weld FWeld;         // Physical weld (computations only)
        private readonly WeldTypeDraw FWeldType;     // Fillet / Full penetration
        private readonly TValueAlertDbl FWeldSize;

        public RWeldInfoAlert(Weld Weld, WeldTypeDraw WeldType, TValueAlertDbl WeldSize)
        {
            FWeld = Weld;
            FWeldSize = WeldSize;
            FWeldType = WeldType;
        }

        public Weld Weld => FWeld;

        // Unified size (stored via TValueAlertDbl)
        public double WeldSize
        {
            get => FWeldSize.Value;
            set => FWeldSize.Value = value;
        }

        /// <summary>
        /// Reading converts the stored size through WeldTools. Writing converts the given value and
        /// overwrites the wrapper, so no separate WeldD is kept.
        /// </summary>
        public int WeldD
        {
            get => WeldTools.WeldSizeToWeldD(WeldSize);
            set => FWeldSize.Value = WeldTools.WeldDToWeldSize(value);
        }

        public WeldTypeDraw WeldType => FWeldType;
        public double Fexx => Weld.Fexx;
    }
}
