/*
 * Collects everything a beam-side connection check reads about one beam into a single immutable
 * value: material strength and stiffness, section dimensions and properties, and the connection
 * geometry around the beam. Both constructors copy from Material, SectionDimensionsInfo and
 * SectionPropertiesInfo, so derived dimension values such as root radii and clear depth are fixed
 * at construction and not recomputed later. The shorter constructor fills bolt-hole, edge-distance
 * and gap data with defaults. The Projected properties are the only members computed on read; they
 * lengthen vertical dimensions according to the beam's slope angle.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design
{
    public struct BeamDesignInfo
    {
        /// <summary>
        /// Full constructor, used when bolt-hole and edge data are known; vertSlot feeds the
        /// SlotDirection property. The chained this() zero-fills the struct first, because C#
        /// before auto-default structs requires every field assigned before an auto-property setter
        /// can run inside a struct constructor.
        /// </summary>
        public BeamDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, double skewAngle, double slopeAngle,
           double horizontalEdgeDistance, double verticalEdgeDistance, double supportingMemberDepth, double supportingMemberThickness, double supportingMemberMaterialFy,
           double distanceTopGirder, double gap, double horizontalEccentricity, HoleTypes holeType, SlotDirection vertSlot, GirderBeamAlignment girderAlignment)
            : this()
        {
            // Material supplies only yield strength, kept as Fyn, and the elastic modulus; its
            // other values, such as Fu, are not kept here.
            Fyn = material.Fy;
            E = material.E;

            Depth = dimensions.D;
            BfTop = dimensions.bfTop;
            BfBottom = dimensions.bfBot;
            TfTop = dimensions.tfTop;
            TfBottom = dimensions.tfBot;
            Tw = dimensions.tw;
            KTop = dimensions.KTop;
            KBottom = dimensions.KBot;
            K1 = dimensions.K1;
            T = dimensions.T;
            // These values come from computed getters on SectionDimensionsInfo, so each is
            // evaluated once here and stored as a plain number; e.g. KTop 20 and tfTop 12 store
            // rbTop as 8.
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            ThickestElement = dimensions.ThickestElement;
            IsBuiltUp = dimensions.IsBuiltUp;
            ClearDepth = dimensions.ClearDepth;
            FreeDepthBetweenFlanges = dimensions.FreeDepthBetweenFlanges;

            Shape = properties.Shape;
            Area = properties.Area;
            Ixx = properties.Ixx;
            Iyy = properties.Iyy;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;

            // SlopeAngle is later passed to MathEx.CosDeg, so it is expected in degrees.
            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            HorizontalEdgeDistance = horizontalEdgeDistance;
            VerticalEdgeDistance = verticalEdgeDistance;
            HoleType = holeType;
            SlotDirection = vertSlot;
            GirderAlignment = girderAlignment;

            DistanceTopGirder = distanceTopGirder;
            Gap = gap;
            HorizontalEccentricity = horizontalEccentricity;

            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
        }

        /// <summary>
        /// Reduced constructor for cases without bolt-hole data: edge distances and gap become 0,
        /// HoleType becomes Standard and SlotDirection becomes Horizontal. Code that reads those
        /// members from such an instance gets these defaults, not values describing a real
        /// connection.
        /// </summary>
        public BeamDesignInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, double skewAngle, double slopeAngle,
           double supportingMemberDepth, double supportingMemberThickness, double supportingMemberMaterialFy, double distanceTopGirder, 
           double horizontalEccentricity, GirderBeamAlignment girderAlignment)
            : this()
        {
            Fyn = material.Fy;
            E = material.E;

            Depth = dimensions.D;
            BfTop = dimensions.bfTop;
            BfBottom = dimensions.bfBot;
            TfTop = dimensions.tfTop;
            TfBottom = dimensions.tfBot;
            Tw = dimensions.tw;
            KTop = dimensions.KTop;
            KBottom = dimensions.KBot;
            K1 = dimensions.K1;
            T = dimensions.T;
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            ThickestElement = dimensions.ThickestElement;
            IsBuiltUp = dimensions.IsBuiltUp;
            ClearDepth = dimensions.ClearDepth;
            FreeDepthBetweenFlanges = dimensions.FreeDepthBetweenFlanges;

            Shape = properties.Shape;
            Area = properties.Area;
            Ixx = properties.Ixx;
            Iyy = properties.Iyy;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;

            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            HorizontalEdgeDistance = 0.0;
            VerticalEdgeDistance = 0.0;
            HoleType = HoleTypes.Standard;
            SlotDirection = SlotDirection.Horizontal;
            GirderAlignment = girderAlignment;

            DistanceTopGirder = distanceTopGirder;
            Gap =  0.0;
            HorizontalEccentricity = horizontalEccentricity;

            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
        }

        public double Depth { get; private set; }
        public double BfTop { get; private set; }
        public double BfBottom { get; private set; }
        public double TfTop { get; private set; }
        public double TfBottom { get; private set; }
        public double Tw { get; private set; }
        public double KTop { get; private set; }
        public double KBottom { get; private set; }
        public double K1 { get; private set; }
        public double T { get; private set; }
        public double Area { get; private set; }
        public double Ixx { get; private set; }
        public double Iyy { get; private set; }
        public double SxxTop{ get; private set; }
        public double SxxBot{ get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
        public SectionShapes Shape { get; private set; }
        public double Fyn { get; private set; }
        public double E { get; private set; }
        public double VerticalEdgeDistance { get; private set; }
        public double HorizontalEdgeDistance { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public GirderBeamAlignment GirderAlignment { get; private set; }
        public double DistanceTopGirder { get; private set; }
        public double Gap { get; private set; }
        public double HorizontalEccentricity { get; private set; }
        public double SupportingMemberDepth { get; private set; }
        public double SupportingMemberThickness { get; private set; }
        public double SupportingMemberMaterialFy { get; private set; }
        public double SlopeAngle { get; private set; }
        public double SkewAngle { get; private set; }
        /// <summary>
        /// Divides by the cosine of the slope so the depth is measured along the sloped cut, e.g.
        /// Depth 400 at 60 degrees gives 400 / 0.5 = 800, while at 0 degrees it stays 400. The
        /// result grows without bound as the slope nears 90 degrees.
        /// </summary>
        public double ProjectedDepth { get { return Depth / MathEx.CosDeg(SlopeAngle); } }
        public double ProjectedKTopDimension { get { return KTop / MathEx.CosDeg(SlopeAngle); } }
        public double ProjectedKBotDimension { get { return KBottom / MathEx.CosDeg(SlopeAngle); } }
        public double rbTop { get; private set; }
        public double rbBottom { get; private set; }
        public double ThickestElement { get; private set; }
        public double ClearDepth { get; private set; }
        public double FreeDepthBetweenFlanges { get; private set; }
        public bool IsBuiltUp { get; private set; }
        /// <summary>
        /// Recomputes the distance between flanges from the stored thicknesses rather than reading
        /// FreeDepthBetweenFlanges, which holds the same unprojected difference; e.g. 400 - 12 - 12
        /// = 376 at 0 degrees.
        /// </summary>
        public double ProjectedFreeDepthBetweenFlanges { get { return (Depth - TfTop - TfBottom) / MathEx.CosDeg(SlopeAngle); } }
    }
}
