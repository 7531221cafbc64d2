/*
 * Carries the tee flange thickness, bolted length and cover plate splice gap of a hollow section
 * end connection, stored unchanged at construction with nothing derived.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct HollowSectionEndConnectionData
    {
        public HollowSectionEndConnectionData(double teeFlangeThicknes, double boltedLength, double coverPlateSpliceGap)
        {
            TeeFlangeThickness = teeFlangeThicknes;
            CoverPlateSpliceGap = coverPlateSpliceGap;
            BoltedLength = boltedLength;
        }

        public double TeeFlangeThickness { get; private set; }
        public double BoltedLength { get; private set; }
        public double CoverPlateSpliceGap { get; private set; }
    }
}
