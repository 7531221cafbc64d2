using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Value snapshot of the supported beam (material, section, position and bolt edge data) and of the
    /// supporting member's depth, thickness and strengths, read by the shear connection checks.
    /// </summary>
    public struct BeamDesignInfo
    {
        /// <summary>
        /// Supported beam with bolts on it: edge distances, setback, bolt eccentricity, hole type and slot
        /// direction are given.
        /// </summary>
        public BeamDesignInfo(
            Material material,
            SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties,
            double skewAngle,
            double slopeAngle,
            double horizontalEdgeDistance,
            double verticalEdgeDistance,
            double supportingMemberDepth,
            double supportingMemberThickness,
            double supportingMemberMaterialFy,
            double supportingMemberMaterialFu,
            double distanceTopGirder,
            double setback,
            double eccentricity,
            double horizontalEccentricity,
            HoleTypes holeType,
            SlotDirection vertSlot,
            GirderBeamAlignment girderAlignment)
            : this(material, dimensions, properties, skewAngle, slopeAngle, supportingMemberDepth, supportingMemberThickness,
                  supportingMemberMaterialFy, supportingMemberMaterialFu, distanceTopGirder, setback, horizontalEccentricity, girderAlignment)
        {
            VerticalEdgeDistance = verticalEdgeDistance;
            Eccentricity = eccentricity;
            HoleType = holeType;
            SlotDirection = vertSlot;
        }

        /// <summary>
        /// Supported beam with no bolts on it (welded end plate): no edge distance, no bolt eccentricity,
        /// standard holes.
        /// </summary>
        public BeamDesignInfo(
            Material material,
            SectionDimensionsInfo dimensions,
            SectionPropertiesInfo properties,
            double skewAngle,
            double slopeAngle,
            double supportingMemberDepth,
            double supportingMemberThickness,
            double supportingMemberMaterialFy,
            double supportingMemberMaterialFu,
            double distanceTopGirder,
            double setback,
            double horizontalEccentricity,
            GirderBeamAlignment girderAlignment) : this()
        {
            Fy = material.Fy;
            Fu = material.Fu;
            E = material.E;

            Depth = dimensions.D;
            bfTop = dimensions.bfTop;
            bfBottom = dimensions.bfBot;
            tfTop = dimensions.tfTop;
            tfBottom = dimensions.tfBot;
            tw = dimensions.tw;
            Ktop = dimensions.KTop;
            Kbottom = dimensions.KBot;
            T = dimensions.T;

            Shape = properties.Shape;
            Area = properties.Area;

            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;
            HoleType = HoleTypes.Standard;
            Setback = setback;
            HorizontalEccentricity = horizontalEccentricity;

            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
            SupportingMemberMaterialFu = supportingMemberMaterialFu;
        }

        public double Depth { get; private set; }
        public double bfTop { get; private set; }
        public double bfBottom { get; private set; }
        public double tfTop { get; private set; }
        public double tfBottom { get; private set; }
        public double tw { get; private set; }
        public double Ktop { get; private set; }
        public double Kbottom { get; private set; }
        public double T { get; private set; }
        public double Area { get; private set; }
        public SectionShapes Shape { get; private set; }
        public double Fy { get; private set; }
        public double Fu { get; private set; }
        public double E { get; private set; }
        public double SkewAngle { get; private set; }
        public double SlopeAngle { get; private set; }
        public double VerticalEdgeDistance { get; private set; }
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        /// <summary>
        /// Gap between the beam end and the support face.
        /// </summary>
        public double Setback { get; private set; }
        /// <summary>
        /// Distance from the support face to the bolt line on the beam web.
        /// </summary>
        public double Eccentricity { get; private set; }
        public double HorizontalEccentricity { get; private set; }
        public double SupportingMemberDepth { get; private set; }
        public double SupportingMemberThickness { get; private set; }
        public double SupportingMemberMaterialFy { get; private set; }
        public double SupportingMemberMaterialFu { get; private set; }
    }
}
