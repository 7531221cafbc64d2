/*
 * Holds the plate inputs a gusset claw angle check reads; the values are fixed at construction
 * because every setter is private.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SCE = SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    internal class GussetClawAngleDesignInfo
    {
        public GussetClawAngleDesignInfo(
            Material material, 
            HoleTypes holeType, 
            SlotDirection slotDirection, 
            double thickness, 
            double longitudinalEdgeDistance, 
            PlateComponentType plateComponentType)
        {
            // Only the material's Fy is kept, under the name MaterialFyn; the material object
            // itself is not stored.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            // Thickness and edge distance are stored as passed, without any validation.
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            PlateComponentType = plateComponentType;
        }

        public double MaterialFyn { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double Thickness { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public PlateComponentType PlateComponentType { get; private set; }

    }
}
