/*
 * Holds the gusset plate's yield and tensile strengths, hole and slot settings, thickness and edge
 * distance as one value for splice plate design checks, copying each constructor argument
 * unchanged.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public struct GussetSplicePlateDesignInfo
    {
        /// <summary>
        /// Only Fy and Fu are taken from material; unlike the brace value, Ry and Rt are not read.
        /// </summary>
        public GussetSplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness, double longitudinalEdgeDistance)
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
