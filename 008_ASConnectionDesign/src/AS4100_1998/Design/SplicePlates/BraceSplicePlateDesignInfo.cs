using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
    /// <summary>
    /// The spliced brace: yield stress of its material, holes, section shape and dimensions (the bottom
    /// flange values are null where the section has none), edge distance along the brace, setback, and
    /// whether it is a welded (built-up) member.
    /// </summary>
    internal class BraceSplicePlateDesignInfo
    {
        public BraceSplicePlateDesignInfo(Material material, HoleTypes ht, SlotDirection vertSlot, SectionShapes shape, double d, double tw, double tf, double? tfb, double kFillet, double? kFilletBottom, double area, double leH, double setback, bool isWeldedMember)
        {
            MaterialFyn = material.Fy;
            HoleType = ht;
            SlotDirection = vertSlot;
            Shape = shape;
            Depth = d;
            WebThickness = tw;
            TopFlangeThickness = tf;
            BottomFlangeThickness = tfb;
            TopK = kFillet;
            BottomK = kFilletBottom;
            LongitudinalEdgeDistance = leH;
            Setback = setback;
            IsBuiltUp = isWeldedMember;
        }

        public double MaterialFyn { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public SectionShapes Shape { get; private set; }

        public double Depth { get; private set; }

        public double WebThickness { get; private set; }

        public double TopFlangeThickness { get; private set; }

        public double? BottomFlangeThickness { get; private set; }

        public double TopK { get; private set; }

        public double? BottomK { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public double Setback { get; private set; }

        public bool IsBuiltUp { get; private set; }
    }
}
