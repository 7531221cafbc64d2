/*
 * A value struct holding a plate's vertical and horizontal bolt edge distances, its hole type and
 * its slot direction.
 */
namespace SteelFrameConnectionElements
{

    public struct BoltedPlateData
    {
        public double Lev { get; set; }
        public double Leh { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }
}
