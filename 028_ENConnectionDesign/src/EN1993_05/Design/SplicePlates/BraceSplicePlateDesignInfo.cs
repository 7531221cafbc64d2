using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    /// <summary>
    /// Data required for the splice plates under brace connections design, but not in database.
    /// Data must be in coordinates system of the brace plates, 'u' parallel to the splice plate longitudinal direction.
    /// </summary>
    internal struct BraceSplicePlateDesignInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public BraceSplicePlateDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, SectionShapes shape, double depth, double webThickness,
            double topFlangeThickness, double? bottomFlangeThickness, double topK, double? bottomK, 
            double area, double longitudinalEdgeDistance, double setback, bool isBuiltUp)
        {
            // Only the yield stress is read from the material, so this struct keeps no link to the
            // material and later changes to it are not seen here.
            MaterialFyn = material.Fy;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Shape = shape;
            Depth = depth;
            WebThickness = webThickness;
            TopFlangeThickness = topFlangeThickness;
            // The bottom flange thickness and bottom k are nullable while the top values are not,
            // so code reading them must check HasValue instead of assuming a second flange value
            // exists.
            BottomFlangeThickness = bottomFlangeThickness;
            TopK = topK;
            BottomK = bottomK;
            // Area is taken as given and is not derived from depth and thicknesses, so it can
            // disagree with them if the caller passes inconsistent values.
            Area = area;
            // Edge distance and setback are minimums measured in the splice plate 'u' system
            // described above; passing values in another axis system gives wrong checks with no
            // error.
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Setback = setback;
            IsBuiltUp = isBuiltUp;
        }

        /// <summary>
        /// Yield stress for the brace.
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
        /// Brace total depth.
        /// </summary>
        public double Depth { get; private set; }

        /// <summary>
        /// Brace web thickness.
        /// </summary>
        public double WebThickness { get; private set; }

        /// <summary>
        /// Brace top flange thickness.
        /// </summary>
        public double TopFlangeThickness { get; private set; }

        /// <summary>
        /// Brace bottom flange thickness.
        /// </summary>
        public double? BottomFlangeThickness { get; private set; }

        /// <summary>
        /// Brace top flange k value.
        /// </summary>
        public double TopK { get; private set; }

        /// <summary>
        /// Brace bottom flange k value.
        /// </summary>
        public double? BottomK { get; private set; }

        /// <summary>
        /// Minimum edge distance in longitudinal 'u' direction.
        /// </summary>
        public double LongitudinalEdgeDistance { get; private set; }

        /// <summary>
        /// Minimum setback from brace line to the splice plate.
        /// </summary>
        public double Setback { get; private set; }

        /// <summary>
        /// True if the brace cross-section is built up.
        /// </summary>
        public bool IsBuiltUp { get; private set; }

        /// <summary>
        /// Brace Area.
        /// </summary>
        public double Area { get; private set; }

        /// <summary>
        /// Brace shape. SectionShapes.I_H or SectionShapes.C.
        /// </summary>
        public SectionShapes Shape { get; private set; }
    }
}
