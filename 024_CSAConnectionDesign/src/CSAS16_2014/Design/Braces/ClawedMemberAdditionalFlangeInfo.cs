/*
 * Bundles the extra geometry needed for a clawed member bolted through its flange: bolt columns
 * and rows, flange thickness and width, bolt diameter and longitudinal spacing, hole type and slot
 * direction, and the shape of the claw angle. The properties have private setters, so the
 * constructor fills the struct once and it is read-only afterwards.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;


namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    public struct ClawedMemberAdditionalFlangeInfo
    {
        public ClawedMemberAdditionalFlangeInfo(int ncol, int nrow, 
                                                double flangeThickness, double flangeWidth,
                                                double boltDiameter, double longitudinalSpacing,
                                                HoleTypes holeType, SlotDirection slotDirection, SectionShapes clawAngleShape)
            : this()
        {
            Ncol = ncol;
            Nrow = nrow;
            FlangeThickness = flangeThickness;
            FlangeWidth = flangeWidth;
            BoltDiameter = boltDiameter;
            LongitudinalSpacing = longitudinalSpacing;
            HoleType = holeType;
            SlotDirection = slotDirection;
            ClawAngleShape = clawAngleShape;
        }

        public int Ncol { get; private set; }
        public int Nrow { get; private set; }
        public double FlangeThickness { get; private set; }
        public double FlangeWidth { get; private set; }
        public double BoltDiameter { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public SectionShapes ClawAngleShape { get; private set; }
        public double LongitudinalSpacing { get; private set; }
    }
}
