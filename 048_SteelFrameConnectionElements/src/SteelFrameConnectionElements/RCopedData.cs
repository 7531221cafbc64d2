/*
 * A value struct with the depth and length of a member's top cope and of its bottom cope.
 */
namespace SteelFrameConnectionElements
{
    public struct RCopedData
    {
        public double TopCopeDepth { get; set; }
        public double TopCopeLength { get; set; }

        public double BottomCopeDepth { get; set; }
        public double BottomCopeLength { get; set; }
    }
}
