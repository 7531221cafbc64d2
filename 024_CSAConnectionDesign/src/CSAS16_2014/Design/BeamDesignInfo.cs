/*
 * Holds a snapshot of a supported beam's material, section geometry, section properties and
 * connection layout for design checks. The constructors copy these from Material,
 * SectionDimensionsInfo and SectionPropertiesInfo, plus plain values. Every property has a private
 * setter that only the constructors assign, so values are fixed once built, and each copy of the
 * struct carries its own values. The two derived properties divide by the cosine of the slope
 * angle to give lengths measured along a sloped cut.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using System.Threading.Tasks;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// default(BeamDesignInfo) runs neither constructor, leaving every number at 0 and every enum
    /// at its zero value, so ProjectedDepth then gives 0 / cos 0 = 0.
    /// </summary>
    public struct BeamDesignInfo
    {

        #region Constructors

        /// <summary>
        /// Full form, for connections whose bolt holes, edge distances and gap are known; vertSlot
        /// is stored as SlotDirection.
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
            double distanceTopGirder, 
            double gap,
            double horizontalEccentricity,
            HoleTypes holeType,
            SlotDirection vertSlot,
            GirderBeamAlignment girderAlignment)
        {
            // The material yield strength is exposed under the name Fyn.
            Fyn                 = material.Fy;
            E                   = material.E;

            Depth               = dimensions.D;
            bfTop               = dimensions.bfTop;
            bfBottom            = dimensions.bfBot;
            tfTop               = dimensions.tfTop;
            tfBottom            = dimensions.tfBot;
            tw                  = dimensions.tw;
            Ktop                = dimensions.KTop;
            Kbottom             = dimensions.KBot;
            K1                  = dimensions.K1;
            T                   = dimensions.T;
            rbTop               = dimensions.rbTop;
            rbBottom            = dimensions.rbBottom;
            ThickestElement     = dimensions.ThickestElement;
            IsBuiltUp           = dimensions.IsBuiltUp;

            Shape               = properties.Shape;
            Area                = properties.Area;
            Ixx                 = properties.Ixx;
            SxxTop              = properties.SxxTop;
            SxxBot              = properties.SxxBot;
            SyyTop              = properties.SyyTop;
            SyyBot              = properties.SyyBot;
            Zxx                 = properties.Zxx;
            Zyy                 = properties.Zyy;

            // Angles are in degrees, because ProjectedDepth and ProjectedKTopDimension pass
            // SlopeAngle to MathEx.CosDeg.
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
        /// Creates a BeamDesignInfo for a supported beam 
        /// </summary>
        /// <param name="material">Hosted beam material</param>
        /// <param name="dimensions">Hosted beam section dimensions information</param>
        /// <param name="properties">Hosted beam section properties information</param>
        /// <param name="skewAngle">Angle of skew positioning of the hosted beam in relation to the supporting member.</param>
        /// <param name="slopeAngle">Angle which hosted beam is cut to rotate horizontal axis off center.</param>
        public BeamDesignInfo(
            Material material, 
            SectionDimensionsInfo dimensions, 
            SectionPropertiesInfo properties, 
            double skewAngle,
            double slopeAngle,
            double supportingMemberDepth,
            double supportingMemberThickness,
            double supportingMemberMaterialFy,
            double distanceTopGirder,
            double horizontalEccentricity,
            GirderBeamAlignment girderAlignment)
        {
            Fyn = material.Fy;
            E = material.E;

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

            Shape = properties.Shape;
            Area = properties.Area;
            Ixx = properties.Ixx;
            SxxTop = properties.SxxTop;
            SxxBot = properties.SxxBot;
            SyyTop = properties.SyyTop;
            SyyBot = properties.SyyBot;
            Zxx = properties.Zxx;
            Zyy = properties.Zyy;

            SkewAngle = skewAngle;
            SlopeAngle = slopeAngle;

            // This form has no bolt layout, so it sets the edge distances and gap to 0, the holes
            // to Standard and the slots to ParallelToForce; use the longer constructor when real
            // values are needed.
            HorizontalEdgeDistance = 0;
            VerticalEdgeDistance = 0;
            HoleType = HoleTypes.Standard;
            SlotDirection = SlotDirection.ParallelToForce;
            GirderAlignment = girderAlignment;

            DistanceTopGirder = distanceTopGirder;
            Gap = 0;
            HorizontalEccentricity = horizontalEccentricity;

            SupportingMemberDepth = supportingMemberDepth;
            SupportingMemberThickness = supportingMemberThickness;
            SupportingMemberMaterialFy = supportingMemberMaterialFy;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Section dimensions copied from SectionDimensionsInfo, with D becoming Depth; top and
        /// bottom values stay separate, so unequal flanges keep their own widths and thicknesses.
        /// </summary>
        public double Depth { get; private set; }      
        public double bfTop { get; private set; }         
        public double bfBottom { get; private set; }     
        public double tfTop { get; private set; }         
        public double tfBottom { get; private set; }     
        public double tw { get; private set; }            
        public double Ktop { get; private set; }          
        public double Kbottom { get; private set; }      
        public double K1 { get; private set; }            
        public double T { get; private set; }             
        public double Area { get; private set; } 

        public double Ixx { get; private set; }
 
        /// <summary>
        /// Elastic moduli are held separately for the top and bottom fibres, which differ when the
        /// section is not symmetric about that axis.
        /// </summary>
        public double SxxTop { get; private set; }
        public double SxxBot { get; private set; }
        public double SyyTop { get; private set; }
        public double SyyBot { get; private set; }

        /// <summary>
        /// Plastic section moduli about both axes, copied unchanged from SectionPropertiesInfo.
        /// </summary>
        public double Zxx { get; private set; }
        public double Zyy { get; private set; }
 
        public SectionShapes Shape { get; private set; }
        public double Fyn { get; private set; }      
        public double E { get; private set; }      
        /// <summary>
        /// Edge distances, hole type, slot direction and gap come from the caller only in the
        /// longer constructor; the shorter one fixes them.
        /// </summary>
        public double VerticalEdgeDistance { get; private set; }
        public double HorizontalEdgeDistance { get; private set; }        
        public HoleTypes HoleType { get; private set; }
        public SlotDirection SlotDirection { get; private set; }
        public GirderBeamAlignment GirderAlignment { get; private set; }
        /// <summary>
        /// Both constructors take DistanceTopGirder and HorizontalEccentricity from the caller,
        /// unlike Gap.
        /// </summary>
        public double DistanceTopGirder { get; private set; }
        public double Gap { get; private set; }
        public double HorizontalEccentricity { get; private set; }

        /// <summary>
        /// Depth, thickness and yield strength of the member the beam frames into, stored as given
        /// and kept apart from the beam's own material values.
        /// </summary>
        public double SupportingMemberDepth { get; private set; }
        public double SupportingMemberThickness { get; private set; }
        public double SupportingMemberMaterialFy { get; private set; }
        
        /// <summary>
        /// Gets the angle which the beam is cut to rotate horizontal axis off center.
        /// </summary>
        public double SlopeAngle { get; private set; }

        /// <summary>
        /// Gets the angle of skew positioning of the beam in relation to the supporting member.
        /// </summary>
        public double SkewAngle { get; private set; }

        /// <summary>
        /// Depth along the sloped cut, found as Depth / cos(SlopeAngle): Depth 500 at SlopeAngle 60
        /// gives cos 0.5 and a result of 1000. At 0 degrees it equals Depth, and it grows without
        /// limit as the slope nears 90 degrees.
        /// </summary>
        public double ProjectedDepth
        {
            get
            {
                return Depth / MathEx.CosDeg(SlopeAngle);
            }
        }

        /// <summary>
        /// The same projection applied to Ktop, so Ktop 30 at a 60 degree slope gives 60.
        /// </summary>
        public double ProjectedKTopDimension
        {
            get
            {
                return Ktop / MathEx.CosDeg(SlopeAngle);
            }
        }

        /// <summary>
        /// Further values copied unchanged from SectionDimensionsInfo.
        /// </summary>
        public double rbTop { get; private set; }
        public double rbBottom { get; private set; }
        public double ThickestElement { get; private set; }
        public bool IsBuiltUp { get; private set; }

        #endregion
    }
}
