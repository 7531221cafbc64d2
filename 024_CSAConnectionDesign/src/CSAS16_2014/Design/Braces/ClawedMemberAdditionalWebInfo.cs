/*
 * Holds the web-side data of a clawed member: bolt rows, web thickness, bolt diameter,
 * longitudinal spacing, hole type and slot direction, set once by the constructor and then only
 * read. Unlike ClawedMemberAdditionalFlangeInfo, it carries no column count and no claw angle
 * shape.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    public struct ClawedMemberAdditionalWebInfo
    {
        public ClawedMemberAdditionalWebInfo(int nrow, double webThickness, double boltDiameter, double longitudinalSpacing, HoleTypes holeType, SlotDirection slotDirection)
            : this()
        {
            Nrow = nrow;
            WebThickness = webThickness;
            BoltDiameter = boltDiameter;
            LongitudinalSpacing = longitudinalSpacing;
            HoleType = holeType;
            SlotDirection = slotDirection;
        }

        public int Nrow { get; private set; }
        public double WebThickness { get; private set; }
        public double BoltDiameter { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double LongitudinalSpacing { get; private set; }
    }
}
