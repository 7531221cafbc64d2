/*
 * Groups the bolt layout of a bolted brace connection into one value: bolt diameter, bolt row
 * counts in the transverse and longitudinal directions, the spacings, edge distances in both
 * directions, hole type and slot direction. The constructor copies each argument unchanged and
 * checks no range, so zero or negative counts and spacings pass through as given.
 */
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design.Braces
{
    internal struct BoltedBraceInfo
    {
        public BoltedBraceInfo(double boltDiameter, int boltsRowsTransversely, int boltsRowsLongitudinally,
                                                        double boltSpacing, double transverseSpacing,
                                                        double longitudinalEdgeDistance, double transversalEdgeDistance,
                                                        HoleTypes holeType, SlotDirection slotDirection)
            : this()
        {
            BoltDiameter = boltDiameter;
            BoltsRowsTransversely = boltsRowsTransversely;
            BoltsRowsLongitudinally = boltsRowsLongitudinally;
            // The boltSpacing argument is stored under the name Spacing.
            Spacing = boltSpacing;
            TransverseSpacing = transverseSpacing ;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
        }

        public double BoltDiameter { get; private set; }
        public int BoltsRowsTransversely { get; private set; }
        public int BoltsRowsLongitudinally { get; private set; }
        public double Spacing { get; private set; }
        public double TransverseSpacing { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
    }
}
