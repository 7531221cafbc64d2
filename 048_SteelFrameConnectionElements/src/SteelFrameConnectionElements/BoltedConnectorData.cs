/*
 * A mutable class that bundles a bolt group with its edge distances, spacings, hole type and slot
 * direction. Being a class, each instance is shared by reference, unlike the struct holders beside
 * it.
 */
using ConnectionDesignFramework.Database;
using General.Core;

namespace SteelFrameConnectionElements
{
    public class BoltedConnectorData
    {
        public Bolt Bolts { get; set; }
        public int Nrows { get; set; }
        public int Ncols { get; set; }
        public double Lev { get; set; }
        public double Leh { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
    }
}
