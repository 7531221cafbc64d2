/*
 * A plain value struct holding a bearing pad's width, length and thickness.
 */
namespace SteelFrameConnectionElements
{
    public struct BearingPadData
    {
        public double Width { get; set; }

        public double Length { get; set; }

        public double Thickness { get; set; }
    }
}
