/*
 * Weld size is the only stored measure. WeldD converts through WeldTools in both directions, so
 * setting WeldD replaces WeldSize.
 */
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RWeldData
    {
        public int WeldD
        {
            get => WeldTools.WeldSizeToWeldD(WeldSize);
            set => WeldSize = WeldTools.WeldDToWeldSize(value);
        }

        public WeldTypeDraw WeldType { get; set; }
        public Weld Weld { get; set; }
        public double WeldSize { get; set; }
    }
}
