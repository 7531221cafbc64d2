/*
 * Plain data bags for a bolt layout and the plate it passes through; they only hold values and
 * check nothing.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    struct BoltData
    {
        public Bolt Bolt { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
        public int Cols { get; set; }
        public int Rows { get; set; }
        /// <summary>
        /// Stored on its own rather than derived from Cols and Rows, so the caller has to keep the
        /// three consistent.
        /// </summary>
        public int BoltsNumber { get; set; }
        public bool BoltsOnFourSides { get; set; }
    }

    struct PlateData
    {
        public double Thickness { get; set; }
        public HoleTypes HoleType { get; set; }
        public SlotDirection VertSlot { get; set; }
        public Material Material { get; set; }
        public double LeV { get; set; }
        public double LeH { get; set; }
        public double DistanceToColumn { get; set; }
    }
}
