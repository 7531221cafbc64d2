/*
 * A value struct pairing a column's section and material with the flange position to use.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct RColumnMemberData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public BuiltUpIFlangePosition FlangePosition { get; set; }
    }

}
