/*
 * Captures the brace's material strengths, hole and slot settings, and section dimensions as one
 * value for splice plate design checks. Each property is copied from the constructor arguments
 * without checking, and private setters keep them fixed afterward.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public struct BraceSplicePlateDesignInfo
    {
        /// <summary>
        /// Only Fy, Fu, Ry and Rt are read from material; the Material object itself is not kept,
        /// so later changes to it do not reach this value.
        /// </summary>
        public BraceSplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, SectionShapes shape, double depth, double webThickness, double topFlangeThickness, double? bottomFlangeThickness, double topK, double? bottomK, double area, double longitudinalEdgeDistance, double setback, bool isBuiltUp)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialRy = material.Ry;
            MaterialRt = material.Rt;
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

        public double MaterialFy { get; private set; }

        public double MaterialFu { get; private set; }

        public double MaterialRy { get; private set; }

        public double MaterialRt { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double Depth { get; private set; }

        public double WebThickness { get; private set; }

        /// <summary>
        /// The top flange thickness and TopK are always required, while the bottom values are
        /// nullable, so readers of BottomFlangeThickness and BottomK have to allow for null.
        /// </summary>
        public double TopFlangeThickness { get; private set; }

        public double? BottomFlangeThickness { get; private set; }

        public double TopK { get; private set; }

        public double? BottomK { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public double Setback { get; private set; }

        /// <summary>
        /// IsBuiltUp is stored as given and is not checked against Shape here.
        /// </summary>
        public bool IsBuiltUp { get; private set; }

        public double Area { get; private set; }

        public SectionShapes Shape { get; private set; }
    }
}
