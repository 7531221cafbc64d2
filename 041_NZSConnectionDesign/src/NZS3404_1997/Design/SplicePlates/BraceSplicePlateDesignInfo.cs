/*
 * Gathers a brace member's section geometry, hole and slot settings, edge distance, setback and
 * steel yield strength into one object for brace splice plate design. The constructor sets every
 * value, and code outside the class cannot change them afterwards. Bottom flange thickness and
 * bottom K are nullable, unlike their top counterparts, so code that reads them must handle a
 * missing value.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    class BraceSplicePlateDesignInfo
    {
        public BraceSplicePlateDesignInfo(Material material,  SteelFrameConnectionElements.HoleTypes holeType,  SteelFrameConnectionElements.SlotDirection slotDirection, SectionShapes shape, double depth, double webThickness, double topFlangeThickness,  double? bottomFlangeThickness, double topK,   double? bottomK,  double area, double longitudinalEdgeDistance, double setback, bool isBuiltUp)
        {
            // Only the material's Fy is read and kept; the Material object itself is not stored,
            // and a null material throws here before any other property is set.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection= slotDirection;
            Shape = shape;
            Depth = depth;
            WebThickness = webThickness;
            TopFlangeThickness = topFlangeThickness;
            // Only the bottom values may be null; TopFlangeThickness and TopK are plain doubles
            // and so always hold a number.
            BottomFlangeThickness = bottomFlangeThickness;
            TopK = topK;
            BottomK = bottomK;
            Area = area;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Setback = setback;
            IsBuiltUp = isBuiltUp;
        }

        public double MaterialFyn { get; private set; }
        public SteelFrameConnectionElements.HoleTypes HoleType { get; private set; }
        public SteelFrameConnectionElements.SlotDirection SlotDirection { get; private set; }
        public double Depth { get; private set; }
        public double WebThickness { get; private set; }
        public double TopFlangeThickness { get; private set; }
        public double? BottomFlangeThickness { get; private set; }
        public double TopK { get; private set; }
        public double? BottomK { get; private set; }
        public double LongitudinalEdgeDistance { get; private set; }
        public double Setback { get; private set; }
        public bool IsBuiltUp { get; private set; }
        public double Area { get; private set; }
        public SectionShapes Shape { get; private set; }
    }
}
