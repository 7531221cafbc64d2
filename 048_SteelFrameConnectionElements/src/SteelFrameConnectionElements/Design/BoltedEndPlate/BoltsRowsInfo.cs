/*
 * Describes a group of bolt rows by count, first-row spacing and spacing.
 */
namespace SteelFrameConnectionElements.Design.BoltedEndPlate
{
    public struct BoltsRowsInfo
    {
        public BoltsRowsInfo(int count, double spacingRow1, double spacing) : this()
        {
            Count = count;
            SpacingRow1 = spacingRow1;
            Spacing = spacing;
        }

        public int Count { get; set; }
        public double SpacingRow1 { get; private set; }
        public double Spacing { get; private set; }

        /// <summary>
        /// (Count - 1) gaps at Spacing plus SpacingRow1: 3 rows at 80 with 50 give 210. Count is
        /// settable, so this follows later changes.
        /// </summary>
        public double Length
        {
            get { return Spacing*(Count - 1) + SpacingRow1; }
        }
    }
}
