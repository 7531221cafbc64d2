using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.Branch
{

    /// <summary>
    /// Structure that represents geometry information of a branch that is used in design checks.
    /// </summary>
    public struct BranchGeometryInfo
    {
        /// <summary>
        /// Only Fy and Fu are copied out of the material, so later changes to that material object
        /// do not reach this value. Nullable flange and web thickness let shapes without a flange
        /// or web leave them unset.
        /// </summary>
        public BranchGeometryInfo(Material material, double inPlaneDepth, double outOfPlaneWidth, double thickness, double sectionArea, SectionShapes shape, BraceRotationAngle rotation, double? flangeThickness, double? webThickness, double sectionK)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            InPlaneDepth = inPlaneDepth;
            OutOfPlaneWidth = outOfPlaneWidth;
            Thickness = thickness;
            SectionArea = sectionArea;
            Shape = shape;
            Rotation = rotation;
            FlangeThickness = flangeThickness;
            WebThickness = webThickness;
            // The non-nullable sectionK is stored into a nullable property, so SectionK is always
            // set when this constructor is used, although the property type allows null.
            SectionK = sectionK;
        }

        /// <summary>
        /// Shape decides which of FlangeThickness, WebThickness and Rotation a check can rely on;
        /// callers read it before using those values.
        /// </summary>
        public SectionShapes Shape { get; private set; }

        /// <summary>
        /// Flange thickness.
        /// </summary>
        public double? FlangeThickness { get; private set; }

        /// <summary>
        /// Web thickness.
        /// </summary>
        public double? WebThickness { get; private set; }

        /// <summary>
        /// Section k value.
        /// </summary>
        public double? SectionK { get; private set; }

        /// <summary>
        /// Thickness of the branch (member).
        /// </summary>
        public double Thickness { get; private set; }

        /// <summary>
        /// Section area (Ag) of the branch.
        /// </summary>
        public double SectionArea { get; private set; }

        /// <summary>
        /// Inplane depth of the branch. This is
        /// the member depth for this branch in its
        /// in-plane connection direction.
        /// </summary>
        public double InPlaneDepth { get; private set; }

        /// <summary>
        /// Out of plane width of the branch
        /// </summary>
        public double OutOfPlaneWidth { get; private set; }

        /// <summary>
        /// Minimum Yielding Strength of the Material
        /// </summary>
        public double MaterialFy { get; private set; }

        /// <summary>
        /// Ultimate Strength of the Material
        /// </summary>
        public double MaterialFu { get; private set; }

        /// <summary>
        /// Rotation angle is applicable to HBShape type of sections where max depth 
        /// (shorter as because of geometry limitation) is used during the connection
        /// configuration creation. Hence, we need this information in here, that whether
        /// the depth is perpendicular or parallel to the gusset plate.
        /// </summary>
        public BraceRotationAngle Rotation { get; private set; }
    }
}
