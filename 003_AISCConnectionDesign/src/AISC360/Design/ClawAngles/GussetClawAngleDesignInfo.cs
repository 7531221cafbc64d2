using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace AISCConnectionDesign.AISC360.Design.ClawAngles
{
    /// <summary>
    /// Structure with all the necessary data from the gusset plate relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct GussetClawAngleDesignInfo
    {
        
        /// <summary>
        /// The material is copied at construction, so a null material throws here.
        /// </summary>
        public GussetClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection,
            double thickness, double longitudinalEdgeDistance)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
        }

        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }
        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }
        public double Thickness { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
    }
}
