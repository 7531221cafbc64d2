/*
 * Holds the brace side of a claw angle connection: material strengths, hole and slot settings,
 * section shape and dimensions, edge distance, setback and a built-up flag. The constructor reads
 * only Fy and Fu from the given material and stores them as numbers. The object therefore keeps
 * those values as they were when it was built and holds no link to the material itself.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    internal class BraceClawAngleDesignInfo
    {
        #region Constructors

        /// <summary>
        /// Depth, flange thickness and flange width come after the shape and before area, edge
        /// distance, setback and the built-up flag. Passing these double arguments in the wrong
        /// order still compiles but stores the values under the wrong properties.
        /// </summary>
        public BraceClawAngleDesignInfo(Material material, HoleTypes holeType, SlotDirection slotDirection, SectionShapes shape, double depth, double flangeThickness, 
                                        double flangeWidth, double area, double longitudinalEdgeDistance, double setback,bool isBuiltUp)
        {
            MaterialFyn = material.Fy;
            MaterialFun = material.Fu;
            HoleType = holeType;
            SlotDirection = slotDirection;
            Shape = shape;
            Depth = depth; 
            FlangeThickness = flangeThickness;
            FlangeWidth = flangeWidth;
            Area = area;
            LongitudinalEdgeDistance = longitudinalEdgeDistance;
            Setback = setback;
            IsBuiltUp = isBuiltUp;
        }

        #endregion

        #region Properties

        public double MaterialFyn { get; private set; }

        public double MaterialFun { get; private set; }

        public HoleTypes HoleType { get; private set; }

        public SlotDirection SlotDirection { get; private set; }

        public double Depth { get; private set; }

        public double FlangeThickness { get; private set; }

        public double FlangeWidth { get; private set; }

        public double LongitudinalEdgeDistance { get; private set; }

        public double Setback { get; private set; }

        public bool IsBuiltUp { get; private set; }

        public double Area { get; private set; }

        public SectionShapes Shape { get; private set; }
        #endregion
    }
}
