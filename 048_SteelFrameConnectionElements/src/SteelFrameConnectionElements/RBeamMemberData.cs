/*
 * Groups the section, material, slope and skew angles, section type and rotation of one beam
 * member into a plain value type with settable properties.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct RBeamMemberData
    {
        public Section Section       { get; set; }
        public Material Material     { get; set; }
        public double SlopeAngle     { get; set; }
        public double SkewAngle      { get; set; }
        public MemberSectionType  MemberType { get; set; }
        public double Rotation       { get; set; }
    }
}
