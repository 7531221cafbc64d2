/*
 * Holds a brace member's material strengths, hole and slot setup, section dimensions, edge
 * distance, setback and built-up flag as one value for the splice plate design. The constructor
 * copies each argument into a property whose setter is private, so nothing outside the struct can
 * change a field afterwards. From the Material it keeps only the Fy and Fu numbers, not the
 * material itself.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    internal struct BraceSplicePlateDesignInfo
    {
        public BraceSplicePlateDesignInfo(
            Material material,
            HoleTypes holeType,
            SlotDirection slotDirection,
            SectionShapes shape,
            double depth,
            double webThickness,
            double topFlangeThickness,
            double? bottomFlangeThickness,
            double topK,
            double? bottomK,
            double area,
            double longitudinalEdgeDistance,
            double setback,
            bool isBuiltUp)
        {
            // Fy and Fu are read once here, so later changes to the material object do not reach
            // this struct.
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Shape = shape;
            Depth = depth;
            WebThickness = webThickness;
            TopFlangeThickness = topFlangeThickness;
            BottomFlangeThickness = bottomFlangeThickness;
            TopK = topK;
            BottomK = bottomK;
            Area = area;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Setback = setback;
            IsBuiltUp = isBuiltUp;
        }

        public double MaterialFun { get; private set; }
        public double MaterialFyn { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public double Depth { get; private set; }
        public double WebThickness { get; private set; }
        public double TopFlangeThickness { get; private set; }
        /// <summary>
        /// Nullable because a section may have no bottom flange; the constructor passes null
        /// through unchanged, so readers must check HasValue before using it.
        /// </summary>
        public double? BottomFlangeThickness { get; private set; }
        public double TopK { get; private set; }
        /// <summary>
        /// Paired with BottomFlangeThickness and may be null in the same way, while TopK is always
        /// set.
        /// </summary>
        public double? BottomK { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double Setback { get; private set; }
        public bool IsBuiltUp { get; private set; }
        public double Area { get; private set; }
        public SectionShapes Shape { get; private set; }
    }
}
