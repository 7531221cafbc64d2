/*
 * A value struct for a bolt group: the bolt, the numbers of rows and columns, and the horizontal
 * and vertical spacing.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public struct BoltGroupData
    {
        public Bolt Bolts { get; set; }
        public int Nrows { get; set; }
        public int Ncols { get; set; }
        public double SpaH { get; set; }
        public double SpaV { get; set; }
    }
}
