/*
 * Holds an immutable snapshot of one supported beam's geometry, material, section properties and
 * placement relative to its support, for the EN 1993 connection checks. Each constructor copies
 * plain values out of a Material, a SectionDimensionsInfo and a SectionPropertiesInfo, then stores
 * the loose angles, distances and enums passed alongside them. The second constructor fixes edge
 * distances, gap, hole type and slot direction to defaults for connections that have no such data.
 * Only the Projected* getters compute anything after construction: each divides a stored size by
 * MathEx.CosDeg(SlopeAngle), so it grows as the slope steepens.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design
{
    ///<summary>
    ///Struct with information about supporting member
    ///</summary>
    public struct BeamDesignInfo
    {
        ///<summary>
        ///Constructor
        ///</summary>
        public BeamDesignInfo(Material material,
              SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, 
              double skewAngle, double slopeAngle, double horizontalEdgeDistance, double verticalEdgeDistance,
              double supportingMemberDepth, double supportingMemberThickness, double supportingMemberMaterialFy, double distanceTopGirder,
              double gap, double horizontalEccentricity,
              HoleTypes holeType, SlotDirection vertSlot, GirderBeamAlignment girderAlignment)
        {
            //material properties
            Fyn = material.Fy;
            // Only yield strength and elastic modulus are kept from the material. Both are
            // doubles, so they are copied by value, and the struct never refers back to the
            // Material afterwards.
            E = material.E;
            //section dimensions
            Depth = dimensions.D;
            // Top and bottom flange widths and thicknesses are stored separately, so sections with
            // unequal flanges are described exactly. Later checks must choose the correct side's
            // value.
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            tw = dimensions.tw;
            // Ktop and Kbottom are the unprojected root distances. ProjectedKTopDimension and
            // ProjectedKBotDimension divide them by the slope cosine when the sloped value is
            // needed at the support.
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            K1 = dimensions.K1;
            T = dimensions.T;
            // rbTop and rbBottom are computed getters on SectionDimensionsInfo, Max(K - tf, 0),
            // read once here. For example, KTop 25 with tfTop 14 stores 11, while KTop 10 with
            // tfTop 14 stores 0.
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            ThickestElement = dimensions.ThickestElement;
            // IsBuiltUp comes from SectionDimensionsInfo, where it is true only when both fillet
            // radii fall below DesignTolerances.Length. Its value does not depend on the order of
            // these assignments.
            IsBuiltUp = dimensions.IsBuiltUp;
            // ClearDepth is D - KTop - KBot at construction time. For example, 300 - 30 - 30 gives
            // 240.
            ClearDepth = dimensions.ClearDepth;
            // FreeDepthBetweenFlanges is D - tfTop - tfBot and is not projected.
            // ProjectedFreeDepthBetweenFlanges recomputes the same difference from Depth, tfTop
            // and tfBottom and then divides by the slope cosine. For example, 400 - 12 - 12 = 376,
            // which becomes 752 when CosDeg(SlopeAngle) is 0.5.
            FreeDepthBetweenFlanges = dimensions.FreeDepthBetweenFlanges;
            //section properties
            Shape = properties.Shape;
            Area = properties.Area;
            // Section properties are copied one-to-one. Top and bottom elastic moduli are kept
            // apart because the section's neutral axis need not be central.
            Ixx = properties.Ixx;
            Iyy = properties.Iyy;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;
            //others properties
            SkewAngle = skewAngle;
            // SlopeAngle is the only input to the Projected* getters. At slope 0 the cosine is 1,
            // so ProjectedDepth equals Depth. If CosDeg gives 0.5, Depth 300 projects to 600. As
            // the cosine approaches zero, every projected value grows without bound.
            SlopeAngle = slopeAngle;
            HorizontalEdgeDistance = horizontalEdgeDistance;
            VerticalEdgeDistance = verticalEdgeDistance;
            // Hole type and slot direction are taken from the caller only in this constructor. The
            // shorter constructor fixes them to Standard and Horizontal.
            HoleType = holeType;
            SlotDirection = vertSlot;
            GirderAlignment = girderAlignment;
            // DistanceTopGirder and HorizontalEccentricity are stored exactly as given, with no
            // sign or range check.
            DistanceTopGirder = distanceTopGirder;
            Gap = gap;
            HorizontalEccentricity = horizontalEccentricity;
            //information about supporting structure
            SupportingMemberDepth = supportingMemberDepth;
            // The supporting member is described only by depth, thickness and yield strength,
            // stored as plain numbers rather than as a member object.
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
        }

        ///<summary>
        ///Constructor for connections without opening for beam and without supporting member
        ///</summary>
        public BeamDesignInfo(Material material,
              SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, 
              double skewAngle, double slopeAngle, double supportingMemberDepth, double supportingMemberThickness,
              double supportingMemberMaterialFy,
              double distanceTopGirder, double horizontalEccentricity,
              GirderBeamAlignment girderAlignment)
        {
            //material properties
            Fyn = material.Fy;
            // This constructor repeats the material, dimension and property copying of the first.
            // A new field must be assigned in both constructors, or this path leaves it at its
            // default.
            E = material.E;
            //section dimensions
            Depth = dimensions.D;
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            tw = dimensions.tw;
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            K1 = dimensions.K1;
            T = dimensions.T;
            rbTop = dimensions.rbTop;
            rbBottom = dimensions.rbBottom;
            ThickestElement = dimensions.ThickestElement;
            IsBuiltUp = dimensions.IsBuiltUp;
            ClearDepth = dimensions.ClearDepth;
            FreeDepthBetweenFlanges = dimensions.FreeDepthBetweenFlanges;
            //section properties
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
            //others properties
            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            // Without beam opening data, both edge distances are fixed at 0.0. Checks that use
            // them then see zero rather than a real distance.
            HorizontalEdgeDistance = 0.0;
            VerticalEdgeDistance = 0.0;
            // These defaults stand in for the hole type and slot direction that this constructor
            // does not accept.
            HoleType = HoleTypes.Standard;
            SlotDirection = SlotDirection.Horizontal;
            GirderAlignment = girderAlignment;
            DistanceTopGirder = distanceTopGirder;
            // Gap is always 0.0 on this path.
            Gap = 0.0;
            HorizontalEccentricity = horizontalEccentricity;
            //information about supporting structure
            SupportingMemberDepth = supportingMemberDepth;
            // Although this constructor is described as being without a supporting member, it
            // still stores the supporting member depth, thickness and yield strength passed to it.
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
        }

        ///<summary>
        ///Height of the beam
        ///</summary>
        public double Depth { get; private set; }

        ///<summary>
        ///Top beam's flange width
        ///</summary>
        public double bfTop { get; private set; }

        ///<summary>
        ///Bottom beam's flange width
        ///</summary>
        public double bfBottom { get; private set; }

        ///<summary>
        ///Top flange thickness
        ///</summary>
        public double tfTop { get; private set; }

        ///<summary>
        ///Bottom flange thickness
        ///</summary>
        public double tfBottom { get; private set; }

        ///<summary>
        ///Web thickness
        ///</summary>
        public double tw { get; private set; }

        ///<summary>
        ///Distance between the outer try point to the toe of the top root fillet
        ///</summary>
        public double Ktop { get; private set; }

        ///<summary>
        ///Distance between the outer try point to the toe of the bottom root fillet
        ///</summary>
        public double Kbottom { get; private set; }

        ///<summary>
        ///Distance between the toe of underside root fillet and the connected flange edge
        ///</summary>
        public double K1 { get; private set; }

        ///<summary>
        ///Distance between the outer try point to the toe of the bottom root fillet(legacy only H section)
        ///</summary>
        public double T { get; private set; }
        
        /// <summary>
        /// Cross sectional area
        /// </summary>
        public double Area { get; private set; }

        /// <summary>
        /// Moment of inertia about X axis
        /// </summary>
        public double Ixx { get; private set; }

        /// <summary>
        /// Moment of inertia about Y axis
        /// </summary>
        public double Iyy { get; private set; }

        /// <summary>
        /// Top elastic modulus for bending about X axis
        /// </summary>
        public double SxxTop { get; private set; }

        /// <summary>
        /// Bottom elastic modulus for bending about X axis
        /// </summary>
        public double SxxBot { get; private set; }

        /// <summary>
        /// Top elastic modulus for bending about Y axis
        /// </summary>
        public double SyyTop { get; private set; }

        /// <summary>
        /// Bottom elastic modulus for bending about Y axis
        /// </summary>
        public double SyyBot { get; private set; }

        /// <summary>
        /// Plastic modulus for bending about X axis
        /// </summary>
        public double Zxx { get; private set; }

        /// <summary>
        /// Plastic modulus for bending about Y axis
        /// </summary>
        public double Zyy { get; private set; }

        /// <summary>
        /// Section shape
        /// </summary>
        public SectionShapes Shape { get; private set; }

        ///<summary>
        /// Yield strength
        ///</summary>
        public double Fyn { get; private set; }

        ///<summary>
        /// Modulus of Elasticity
        ///</summary>
        public double E { get; private set; }

        ///<summary>
        ///Beam vertical edge distance
        ///</summary>
        public double VerticalEdgeDistance { get; private set; }

        ///<summary>
        ///Beam horizontal edge distance
        ///</summary>
        public double HorizontalEdgeDistance { get; private set; }

        ///<summary>
        ///Hole size type
        ///</summary>
        public HoleTypes HoleType { get; private set; }

        ///<summary>
        ///Vertical slot direction
        ///</summary>
        public SlotDirection SlotDirection { get; private set; }

        ///<summary>
        /// Alignment of supporting member
        ///</summary>
        public GirderBeamAlignment GirderAlignment { get; private set; }

        ///<summary>
        /// Distance from the top of the girder to the top of the beam
        ///</summary>
        public double DistanceTopGirder { get; private set; }

        ///<summary>
        /// Distance between support and beam
        ///</summary>
        public double Gap { get; private set; }

        ///<summary>
        /// Horizontal eccentricity of the girder web centre-line and the beam bolt line
        ///</summary>
        public double HorizontalEccentricity { get; private set; }
        
        ///<summary>
        /// Height of end supporting member
        ///</summary>
        public double SupportingMemberDepth { get; private set; }

        ///<summary>
        /// Web (column) thickness of the end supporting member 
        ///</summary>
        public double SupportingMemberThickness { get; private set; }

        ///<summary>
        /// Yield strength of end supporting member
        ///</summary>
        public double SupportingMemberMaterialFy { get; private set; }

        ///<summary>
        /// Slope angle of the beam
        ///</summary>
        public double SlopeAngle { get; private set; }

        ///<summary>
        /// Skew angle of the support around the beam
        ///</summary>
        public double SkewAngle { get; private set; }

        ///<summary>
        /// Beam height projected to supporting member
        ///</summary>
        public double ProjectedDepth { get { return Depth / MathEx.CosDeg(SlopeAngle); } }

        ///<summary>
        /// Beam Ktop dimension projected to supporting member
        ///</summary>
        public double ProjectedKTopDimension { get { return Ktop / MathEx.CosDeg(SlopeAngle); } }

        ///<summary>
        /// Beam Kbot dimension projected to supporting member
        ///</summary>
        public double ProjectedKBotDimension { get { return Kbottom / MathEx.CosDeg(SlopeAngle); } }

        ///<summary>
        /// Beam top fillet radius
        ///</summary>
        public double rbTop { get; private set; }

        ///<summary>
        /// Beam bottom fillet radius
        ///</summary>
        public double rbBottom { get; private set; }

        ///<summary>
        /// Element (flange or web) with maximal thickness
        ///</summary>
        public double ThickestElement { get; private set; }

        ///<summary>
        /// Clear depth of the beam
        ///</summary>
        public double ClearDepth { get; private set; }

        /// <summary>
        /// Free depth between flanges
        /// </summary>
        public double FreeDepthBetweenFlanges { get; private set; }

        /// <summary>
        /// Section is built up
        /// </summary>
        public bool IsBuiltUp { get; private set; }

        /// <summary>
        /// Free depth between flanges projected
        /// </summary>
        public double ProjectedFreeDepthBetweenFlanges { get { return (Depth - tfTop - tfBottom) / MathEx.CosDeg(SlopeAngle); } }

    }

}
