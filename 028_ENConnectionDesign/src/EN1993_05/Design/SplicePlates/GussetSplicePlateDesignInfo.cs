using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    /// <summary>
    /// Gusset-side counterpart of the brace design data: material yield stress, hole type, slot
    /// direction, thickness and the minimum edge distance along 'u', held with private setters so
    /// they stay fixed after construction.
    /// </summary>
    internal struct GussetSplicePlateDesignInfo
    {
        public GussetSplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness, double longitudinalEdgeDistance)
        {
            // Only Fy is copied from the material, so the gusset struct does not follow later
            // changes to that material.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
        }

        /// <summary>
        /// Yield stress for splice plate.
        /// </summary>
        public double MaterialFyn { get; private set; }

        /// <summary>
        /// Hole type.
        /// </summary>
        public HoleTypes HoleType { get; private set; }

        /// <summary>
        /// 'u'-direction for the slot type hole.
        /// </summary>
        public SlotDirection SlotDirection { get; private set; }

        /// <summary>
        /// Splice plate thickness.
        /// </summary>
        public double Thickness { get; private set; }

        /// <summary>
        /// Minimum longitudinal edge distance for brace gusset design
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }

    }
}
