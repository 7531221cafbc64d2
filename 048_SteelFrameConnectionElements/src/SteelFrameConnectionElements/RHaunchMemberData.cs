/*
 * Describes a haunch member by its section, its depth at each end and its length.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct RHaunchMemberData
    {
        public Section Section       { get; set; }
        public double InitialDepth   { get; set; }
        public double FinalDepth     { get; set; }
        public double Length         { get; set; }
    }
}
