/*
 * Carries a gusset plate's thickness, longitudinal edge distance, hole and slot settings,
 * component type and steel yield strength into splice plate design. Every value is fixed at
 * construction and is read-only to code outside the class.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    class GussetSplicePlateDesignInfo
    {
        public GussetSplicePlateDesignInfo(Material material, SteelFrameConnectionElements.HoleTypes holeType, SteelFrameConnectionElements.SlotDirection slotDirection, double thickness,  double longitudinalEdgeDistance,SteelFrameConnectionElements.PlateComponentType plateComponentType)
        {
            // Keeps only the material's Fy; the Material object is not retained, and passing null
            // throws before any other property is assigned.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            PlateComponentType = plateComponentType;
        }

        public double MaterialFyn { get; private set; }
        public SteelFrameConnectionElements.HoleTypes HoleType { get; private set; }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get; private set; }
        public double Thickness { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public SteelFrameConnectionElements.PlateComponentType PlateComponentType { get; private set; }
    }
}
