/*
 * A plain value struct for a bearing end plate's size and its bolt distance to the beam flange.
 */
namespace SteelFrameConnectionElements
{
    public struct BearingEndPlateData
    {
        public double Width { get; set; }
        public double Length { get; set; }
        public double Thickness { get; set; }
        public double BoltDistanceToBeamFlange { get; set; }
    }
}
