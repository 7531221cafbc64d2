using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    /// <summary>
    /// The gusset plate a directly bolted brace is bolted to: its steel (fyn, fun), holes,
    /// thickness, the bolts' edge distance along the brace and the plate's outline (for the
    /// Whitmore section and the bolts-inside-gusset check). Filled by the truss gusset builders.
    /// </summary>
    internal struct GussetPlateDesignInfo
    {
        private readonly Material m_material;

        public GussetPlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, double thickness,
            double longitudinalEdgeDistance, double transversalEdgeDistance, xyz[] vertexes)
        {
            m_material = material;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Thickness = thickness;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            TransversalEdgeDistance = transversalEdgeDistance;
            Vertexes = vertexes;
        }

        public double fyn => m_material.Fy;
        public double fun => m_material.Fu;
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Thickness { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double TransversalEdgeDistance { get; private set; }
        public xyz[] Vertexes { get; private set; }
    }
}
