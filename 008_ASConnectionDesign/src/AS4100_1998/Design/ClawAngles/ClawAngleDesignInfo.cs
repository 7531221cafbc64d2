using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    /// <summary>
    /// The claw angle's own material, hole and edge distance data. Fy is copied at construction.
    /// </summary>
    internal class ClawAngleDesignInfo
    {
        public ClawAngleDesignInfo( ConnectionDesignFramework.Database.Material material,
            SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection slotDirection,
            double longitudinalEdgeDistance, //The longitudinal distance from the end of an angle to the centre of the closest fastener.
            double transversalEdgeDistance, //The gauge transvers distance between angle fillet and the centre of the fastener.
            ConnectionDesignFramework.Database.SectionShapes shape,
             bool longLegOverGusset)//If true the long leg is connected to gusset alon it;s length; false otherwise
        {
            // A null material throws at this line.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            Shape = shape;
            // The bolt layout and the angle section are not held here. They live in
            // ClawAngleOptimizableDesignInfo, so only this class stays fixed between candidates.
            LongLegOverGusset = longLegOverGusset;
        }

        public double MaterialFyn { get; private set; }
        public SteelFrameConnectionElements.HoleTypes HoleType { get; private set; }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public ConnectionDesignFramework.Database.SectionShapes Shape { get; private set; }
        public bool LongLegOverGusset { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
    }

}
