/*
 * Beam section, material and placement values. FlangeWidth, Depth and WebThickness have no storage
 * of their own and read bf, d and tw from Section each time.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetBeamData
    {
        public Section Section { get; set; }
        public Material Material { get; set; }
        public double Setback { get; set; }
        public double HorizontalEccentricity { get; set; }

        public double FlangeWidth
        {
            get { return Section.bf; }
        }
        public double Depth
        {
            get { return Section.d; }
        }
        public double WebThickness
        {
            get { return Section.tw; }
        }
    }
}
