/*
 * Two plain value records: one describing a supporting member, and one describing a tapered
 * member's section, depths, length and flange placement.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Both are structs, so assigning one copies it, and setting a property on the copy leaves the
    /// original unchanged.
    /// </summary>
    public struct RSupportMemberData
    {
        public Section Section { get; set; }
        public Material Material { get; set; }
        public JointType PositionType { get; set; }
        public int MemberType { get; set; }
        public double Rotation { get; set; }
    }

    public struct RTaperedMemberData
    {
        public Section Section { get; set; }
        public double InitialDepth { get; set; }
        public double FinalDepth { get; set; }
        public double Length { get; set; }
        public bool Centered { get; set; }
        public BuiltUpIFlangePosition FlangePosition { get; set; }
    }
}
