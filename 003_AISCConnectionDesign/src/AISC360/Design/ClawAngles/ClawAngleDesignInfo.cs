/*
 * Holds claw-angle data for the AISC360 checks: Fy, Fu and E copied from the Material when built,
 * plus the hole type and slot direction, the edge distances, the angle shape and the
 * LongLegOverGusset flag. All setters are private, so every value is fixed after construction.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace AISCConnectionDesign.AISC360.Design.ClawAngles
{
    /// <summary>
    /// Structure with all the necessary data from the gusset plate relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct ClawAngleDesignInfo
    {
        
        /// <summary>
        /// The longitudinal edge distance is passed before the transversal one. Both are doubles,
        /// so swapping them still compiles.
        /// </summary>
        public ClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection,
            double longitudinalEdgeDistance, double transversalEdgeDistance, SectionShapes shape, bool longLegOverGusset)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            Shape = shape;
            LongLegOverGusset=longLegOverGusset;
        }
        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }
        public double MaterialE { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }
        public  SectionShapes Shape { get; private set; }

        /// <summary>
        /// Stored as passed; nothing here checks it against Shape.
        /// </summary>
        public bool LongLegOverGusset { get; private set; }

        public double TransversalEdgeDistance { get; private set; }
    }
}
