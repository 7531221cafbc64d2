/*
 * Carries a gusset plate's material strengths, hole and slot types, thickness, longitudinal edge
 * distance and component type as one value for the splice plate design. It is the plate-side
 * counterpart of the brace data and likewise keeps only Fy and Fu from the material.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    internal struct GussetSplicePlateDesignInfo
    {
        public GussetSplicePlateDesignInfo(
            Material material,
            HoleTypes holeType,
            SlotDirection slotDirection,
            double thickness,
            double longitudinalEdgeDistance,
            PlateComponentType plateComponentType)
        {
            // Only the two strength numbers are copied; the material object is not retained.
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            PlateComponentType = plateComponentType;
        }

        /// <summary>
        /// Every setter is private, so all values are fixed once the constructor has run.
        /// </summary>
        public double MaterialFyn { get; private set; }
        public double MaterialFun { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Thickness { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public PlateComponentType PlateComponentType { get; private set; }
    }
}
