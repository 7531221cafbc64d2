/*
 * Holds the brace data read by the AISC360 claw-angle checks. Fy, Fu, Ry and Rt are copied from
 * the brace Material at construction, along with the hole and slot setup, the section shape,
 * depth, flange size, area, longitudinal edge distance and setback. Every property has a private
 * setter, so nothing changes after construction. The Material itself is not kept, so later edits
 * to it are not seen.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace AISCConnectionDesign.AISC360.Design.ClawAngles
{
    /// <summary>
    /// Structure with all the necessary data from the brace relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct BraceClawAngleDesignInfo
    {

        /// <summary>
        /// Depth, flange thickness, flange width, area, edge distance and setback are six adjacent
        /// doubles. A positional swap among them still compiles, so callers must keep this order.
        /// </summary>
        public BraceClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, SectionShapes shape,
            double depth, double flangeThickness, double flangeWidth, double area, double longitudinalEdgeDistance, double setback)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialRy = material.Ry;
            MaterialRt = material.Rt;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Shape = shape;
            Depth = depth;
            FlangeThickness = flangeThickness;
            FlangeWidth = flangeWidth;
            Area = area;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Setback = setback;
        }
        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }
        public double MaterialRy { get; private set; }
        public double MaterialRt { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Depth { get; private set; }
        public double FlangeThickness { get; private set; }
        public double FlangeWidth { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double Setback { get; private set; }

        public double Area { get; private set; }
        public SectionShapes Shape { get; private set; }
    }
}
