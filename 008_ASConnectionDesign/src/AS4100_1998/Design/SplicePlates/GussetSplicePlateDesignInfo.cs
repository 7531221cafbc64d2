using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
    /// <summary>
    /// The gusset the splice plates bolt to: yield stress of its material, holes, thickness and the
    /// edge distance along the brace.
    /// </summary>
    internal class GussetSplicePlateDesignInfo
    {
        public GussetSplicePlateDesignInfo(Material material, HoleTypes ht, SlotDirection vertSlot, double thickness, double leH, PlateComponentType gussetPlateComponentType)
        {
            MaterialFyn = material.Fy;
            HoleType = ht;
            SlotDirection = vertSlot;
            Thickness = thickness;
            LongitudinalEdgeDistance = leH;
            PlateComponentType = gussetPlateComponentType;
        }

        public double MaterialFyn { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double Thickness { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public PlateComponentType PlateComponentType { get; private set; }
    }
}
