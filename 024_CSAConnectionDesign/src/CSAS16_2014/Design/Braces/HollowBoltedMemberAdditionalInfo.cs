/*
 * Holds the end connection data of a hollow section member: the end connection type, slotted plate
 * thickness, welded length, bolt rows and columns, bolt diameter, longitudinal spacing, hole type
 * and slot direction. Everything is set in the constructor and exposed through read-only
 * properties.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    public struct HollowBoltedMemberAdditionalInfo
    {
        public HollowBoltedMemberAdditionalInfo(int nrow, int ncol, HollowSectionEndConnectionType connectionType, double slottedPlateThickness, double boltDiameter, double weldedLength, double longitudinalSpacing, HoleTypes holeType, SlotDirection slotDirection)
            : this()
        {
            Nrow = nrow;
            Ncol = ncol;
            ConnectionType = connectionType;
            SlottedPlateThickness = slottedPlateThickness;
            BoltDiameter = boltDiameter;
            WeldedLength = weldedLength;
            LongitudinalSpacing = longitudinalSpacing;
            HoleType = holeType;
            SlotDirection = slotDirection;
        }

        public HollowSectionEndConnectionType ConnectionType { get; private set; }
        public double SlottedPlateThickness { get; private set; }
        public double BoltDiameter { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }

        public int Nrow { get; private set; }
        public int Ncol { get; private set; }

        public double WeldedLength { get; private set; }
        public double LongitudinalSpacing { get; private set; }
    }
}
