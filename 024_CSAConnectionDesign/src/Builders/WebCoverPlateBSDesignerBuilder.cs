/*
 * Builds a WebCoverPlateBSDesign for a web cover plate joining a left and a right beam, and wires
 * the optimizer's results back into the joint. Each private helper reads one group of joint
 * attributes for one side and wraps them in an info object: bolt group, plate holes, beam holes,
 * weld, web plate or beam section. CreateDesigner calls all of these helpers, left side first and
 * then right. It passes their results, with the loads, code, optimizer, starting values for the
 * optimizable parameters and geometric limits, to the designer's constructor. It then subscribes
 * to AfterOptimization so that the optimized thickness, bolt counts, weld sizes and length are
 * written back into the same joint. The numbers reflect the joint as it stands when CreateDesigner
 * is called. The write-back happens only when the designer raises the event.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;
namespace CSAConnectionDesign.Builders
{
    /// <summary>
    /// Holds the constructor inputs and turns the joint's current attributes into designer inputs.
    /// It keeps no results of its own; optimized values go straight back into m_joint.
    /// </summary>
    class WebCoverPlateBSDesignerBuilder
    {
        private int m_location;
        readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Source of every geometric, material and bolt or weld attribute read by the helpers. The
        /// AfterOptimization handler also assigns to its properties.
        /// </summary>
        readonly BSShearPlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly DesignParametersCSA m_designParameters;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly MemberDesignLoadsShearConnectionsCSA m_designLoads;

        private SectionIInfo GetRightBeamSectionInfo()
        {
           return new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);
        }

        private SectionIInfo GetLeftBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);
        }

        /// <summary>
        /// Distance from the lowest bolt row to the bottom of the plate. It is the plate length
        /// minus the span of the bolt rows minus the top edge distance. For example, a 300 plate
        /// with 3 rows at 75 spacing and a 40 top edge gives 300 − 2·75 − 40 = 110.
        /// </summary>
        private double GetLeftPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.LeftPlateBeamNrow-1) * m_joint.LeftPlateBeamSpaV - m_joint.LeftPlateBeamLeV;       
        }

        /// <summary>
        /// Same formula as the left side, using the right-side row count, spacing and top edge
        /// distance. For example, 300 − (4 − 1)·60 − 35 = 85.
        /// </summary>
        private double GetRightPlateBottomVerticalEdgeDistance()
        {
            return m_joint.PlateLongitudinalDimension - (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV - m_joint.RightPlateBeamLeV;
        }

        /// <summary>
        /// Combines the left beam's bolt properties (diameter, area, thread pitch, grade, slip
        /// class, pretension) with the plate's left bolt pattern spacing and the left longitudinal
        /// edge distance. The result is a single bolt group description.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsLeftDesignInfo()
        {
            return  new BoltGroupDesignInfo(m_joint.LeftBeamBolts.Diameter,
                                                                m_joint.LeftBeamBolts.Area,
                                                                m_joint.LeftBeamBolts.PitchOfThread,
                                                                m_joint.LeftPlateBeamSpaH,
                                                                m_joint.LeftPlateBeamSpaV,
                                                                m_joint.LeftLongDistToEdge,
                                                                m_joint.LeftBeamBolts.Grade,
                                                                m_joint.LeftBeamBolts.SlipClass,
                                                                m_joint.LeftBeamBolts.MinimumPretension);

        }

        /// <summary>
        /// Plate hole data for the left bolt group: the top vertical edge distance, the derived
        /// bottom edge distance, the horizontal edge distance, and the plate's slot and hole type.
        /// The bottom distance is computed now from the current row count, so it is a fixed number
        /// in the returned object.
        /// </summary>
        private HoleInfo LeftHoleInfo()
        {
            return new HoleInfo(   m_joint.LeftPlateBeamLeV,
                                            GetLeftPlateBottomVerticalEdgeDistance(),
                                            m_joint.LeftPlateBeamLeH,
                                            m_joint.LeftPlateBeamVertSlot,
                                            m_joint.LeftPlateBeamHoleType);
        }

        /// <summary>
        /// c is the usable weld length along the plate width: the plate width minus half the
        /// setback minus the weld setback. For example, width 150, setback 12 and weld setback 10
        /// give 150 − 6 − 10 = 134. The same c fills both length arguments. The transverse length
        /// comes from PlateTransversalDimension, which depends on the bolt patterns of both sides.
        /// </summary>
        private WeldDesignInfo LeftWeldInfo()
        {
            double c = m_joint.LeftPlateWidth - m_joint.Setback / 2 - m_joint.WeldSetback;

            return new WeldDesignInfo( m_joint.LeftBeamWeld,
                                                   FilletArrangeType.Full,
                                                   PlateTransversalDimension(),
                                                   c,
                                                   c,
                                                   m_joint.WeldSetback);

        }

        /// <summary>
        /// The last argument is true only when the left beam's connection type is Welded. Any other
        /// type passes false.
        /// </summary>
        private WebPlateDesignInfo CreateWebPlateLeftDesignInfo()
        {
            return new WebPlateDesignInfo(m_joint.PlateMaterial,
                                                            m_joint.DistTopEdge,
                                                            m_joint.PosOfConnection,
                                                            m_joint.LeftPlateWidth,
                                                            m_joint.DoublePlate,
                                                            m_joint.LeftBeamConnectionType == ConnectionTypes.Welded);
        }

        private MemberDesignInfo CreateMemberLeftDesignInfo()
        {
            MemberDesignInfo memberInfo = new MemberDesignInfo();

            if (m_joint.LeftBeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo leftSectionInfo = new SectionIInfo(m_joint.LeftBeamSection, m_joint.LeftBeamFlangePosition);

                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(leftSectionInfo.d,
                                                                                                   leftSectionInfo.bfTop,
                                                                                                   leftSectionInfo.bfBot,
                                                                                                   leftSectionInfo.tfTop,
                                                                                                   leftSectionInfo.tfBot,
                                                                                                   leftSectionInfo.kTop,
                                                                                                   leftSectionInfo.kBot,
                                                                                                   leftSectionInfo.k1,
                                                                                                   leftSectionInfo.tw,
                                                                                                   leftSectionInfo.T);

                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.I,
                                                                                                    leftSectionInfo.Area,
                                                                                                    leftSectionInfo.Ixx,
                                                                                                    leftSectionInfo.SxxTop,
                                                                                                    leftSectionInfo.SxxBot,
                                                                                                    leftSectionInfo.SyyTop,
                                                                                                    leftSectionInfo.SyyBot,
                                                                                                    leftSectionInfo.Zxx,
                                                                                                    leftSectionInfo.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.LeftBeamMaterial,
                                                                   dimensions,
                                                                   properties,
                                                                   m_joint.LeftBeamHoleType,
                                                                   m_joint.LeftBeamVertSlot,
                                                                   m_joint.Setback);
            }
            else if(m_joint.LeftBeamSection.Shape == SectionShapes.C)
            {
                // The channel has one flange width, flange thickness and k, so each value fills
                // both the top and bottom positions. The last value is d − 2k; for example, d =
                // 310 and k = 30 give 250.
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.LeftBeamSection.d,
                                                                                                    m_joint.LeftBeamSection.bf,
                                                                                                    m_joint.LeftBeamSection.bf,
                                                                                                    m_joint.LeftBeamSection.tf,
                                                                                                    m_joint.LeftBeamSection.tf,
                                                                                                    m_joint.LeftBeamSection.k,
                                                                                                    m_joint.LeftBeamSection.k,
                                                                                                    m_joint.LeftBeamSection.tw,
                                                                                                    m_joint.LeftBeamSection.tw,
                                                                                                    m_joint.LeftBeamSection.d - 2 * m_joint.LeftBeamSection.k);

                // Sxx and Syy are each passed for both the top and bottom positions, because the
                // channel's section gives one value per axis.
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.C,
                                                                                                     m_joint.LeftBeamSection.Area,
                                                                                                     m_joint.LeftBeamSection.Ixx,
                                                                                                     m_joint.LeftBeamSection.Sxx,
                                                                                                     m_joint.LeftBeamSection.Sxx,
                                                                                                     m_joint.LeftBeamSection.Syy,
                                                                                                     m_joint.LeftBeamSection.Syy,
                                                                                                     m_joint.LeftBeamSection.Zxx,
                                                                                                     m_joint.LeftBeamSection.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.LeftBeamMaterial,
                                                                  dimensions,
                                                                  properties,
                                                                  m_joint.LeftBeamHoleType,
                                                                  m_joint.LeftBeamVertSlot,
                                                                  m_joint.Setback);
            }
            return memberInfo;
        }

        /// <summary>
        /// Describes the holes in the left beam web. The three edge distances are zero, so only the
        /// beam's slot setting and hole type carry information.
        /// </summary>
        private HoleInfo LeftMemberHolesInfo()
        {
             return new HoleInfo(0, 0, 0, m_joint.LeftBeamVertSlot,m_joint.LeftBeamHoleType);
        }

        /// <summary>
        /// Mirrors CreateBoltsLeftDesignInfo with the right beam's bolts, the right plate spacings
        /// and the right longitudinal edge distance.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltsRigthDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.RightBeamBolts.Diameter,
                                                                m_joint.RightBeamBolts.Area,
                                                                m_joint.RightBeamBolts.PitchOfThread,
                                                                m_joint.RightPlateBeamSpaH,
                                                                m_joint.RightPlateBeamSpaV,
                                                                m_joint.RightLongDistToEdge,
                                                                m_joint.RightBeamBolts.Grade,
                                                                m_joint.RightBeamBolts.SlipClass,
                                                                m_joint.RightBeamBolts.MinimumPretension);
        }

        /// <summary>
        /// Height each side's bolt pattern needs on the plate: two vertical edge distances plus the
        /// span of the rows. A side whose connection type is not Bolted contributes 0. The larger
        /// of the two heights is returned. For example, a bolted left side with LeV 40, 3 rows and
        /// spacing 75 gives 80 + 150 = 230; with a welded right side the result is 230. If neither
        /// side is bolted, the result is 0.
        /// </summary>
        private double PlateTransversalDimension()
        {
            double dimensionL = 0.0;
            double dimensionR = 0.0;

            if (m_joint.LeftBeamConnectionType == ConnectionTypes.Bolted)
            {
                dimensionL = m_joint.LeftPlateBeamLeV * 2 + (m_joint.LeftPlateBeamNrow - 1) * m_joint.LeftPlateBeamSpaV;
            }
            if (m_joint.RightBeamConnectionType == ConnectionTypes.Bolted)
            {
                dimensionR = m_joint.RightPlateBeamLeV * 2 + (m_joint.RightPlateBeamNrow - 1) * m_joint.RightPlateBeamSpaV;
            }
            return Math.Max(dimensionL, dimensionR);
        }

        /// <summary>
        /// Right-side counterpart of LeftHoleInfo. The bottom edge distance is computed from the
        /// right row count as it stands at call time.
        /// </summary>
        private HoleInfo RightHoleInfo()
        {
            return new HoleInfo(   m_joint.RightPlateBeamLeV,
                                            GetRightPlateBottomVerticalEdgeDistance(),
                                            m_joint.RightPlateBeamLeH,
                                            m_joint.RightPlateBeamVertSlot,
                                            m_joint.RightPlateBeamHoleType);
        }

        /// <summary>
        /// Same derivation as LeftWeldInfo, using the right plate width and weld. The transverse
        /// length is the shared PlateTransversalDimension value, so both sides' welds get the same
        /// value.
        /// </summary>
        private WeldDesignInfo RightWeldInfo()
        {
            double c = m_joint.RightPlateWidth - m_joint.Setback / 2 - m_joint.WeldSetback;

            return new WeldDesignInfo( m_joint.RightBeamWeld,
                                                   FilletArrangeType.Full,
                                                   PlateTransversalDimension(),
                                                   c,
                                                   c,
                                                   m_joint.WeldSetback);

        }
        /// <summary>
        /// Same as the left web plate info. Only the plate width and the Welded test use right-side
        /// values; material, top edge distance, position and double-plate flag are shared by both
        /// sides.
        /// </summary>
        private WebPlateDesignInfo CreateWebPlateRightDesignInfo()
        {
            return new WebPlateDesignInfo( m_joint.PlateMaterial,
                                                            m_joint.DistTopEdge,
                                                            m_joint.PosOfConnection,
                                                            m_joint.RightPlateWidth,
                                                            m_joint.DoublePlate,
                                                            m_joint.RightBeamConnectionType == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Right beam web holes: zero edge distances, with only the slot setting and hole type
        /// taken from the joint.
        /// </summary>
        private HoleInfo RightMemberHolesInfo()
        {
            return new HoleInfo(0, 0, 0, m_joint.RightBeamVertSlot, m_joint.RightBeamHoleType);
        }
        private MemberDesignInfo CreateMemberRightDesignInfo()
        {
            MemberDesignInfo memberInfo = new MemberDesignInfo();

            if (m_joint.RightBeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo rigthSectionInfo = new SectionIInfo(m_joint.RightBeamSection, m_joint.RightBeamFlangePosition);

                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(rigthSectionInfo.d,
                                                                                                    rigthSectionInfo.bfTop,
                                                                                                    rigthSectionInfo.bfBot,
                                                                                                    rigthSectionInfo.tfTop,
                                                                                                    rigthSectionInfo.tfBot,
                                                                                                    rigthSectionInfo.kTop,
                                                                                                    rigthSectionInfo.kBot,
                                                                                                    rigthSectionInfo.k1,
                                                                                                    rigthSectionInfo.tw,
                                                                                                    rigthSectionInfo.T);

                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.I,
                                                                                                    rigthSectionInfo.Area,
                                                                                                    rigthSectionInfo.Ixx,
                                                                                                    rigthSectionInfo.SxxTop,
                                                                                                    rigthSectionInfo.SxxBot,
                                                                                                    rigthSectionInfo.SyyTop,
                                                                                                    rigthSectionInfo.SyyBot,
                                                                                                    rigthSectionInfo.Zxx,
                                                                                                    rigthSectionInfo.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.RightBeamMaterial,
                                                                   dimensions,
                                                                   properties,
                                                                   m_joint.RightBeamHoleType,
                                                                   m_joint.RightBeamVertSlot,
                                                                   m_joint.Setback);
            }

            else if (m_joint.RightBeamSection.Shape == SectionShapes.C)
            {
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(m_joint.RightBeamSection.d,
                                                                                                    m_joint.RightBeamSection.bf,
                                                                                                    m_joint.RightBeamSection.bf,
                                                                                                    m_joint.RightBeamSection.tf,
                                                                                                    m_joint.RightBeamSection.tf,
                                                                                                    m_joint.RightBeamSection.k,
                                                                                                    m_joint.RightBeamSection.k,
                                                                                                    m_joint.RightBeamSection.tw,
                                                                                                    m_joint.RightBeamSection.tw,
                                                                                                    m_joint.RightBeamSection.d - 2 * m_joint.RightBeamSection.k);

                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.C,
                                                                                                    m_joint.RightBeamSection.Area,
                                                                                                    m_joint.RightBeamSection.Ixx,
                                                                                                    m_joint.RightBeamSection.Sxx,
                                                                                                    m_joint.RightBeamSection.Sxx,
                                                                                                    m_joint.RightBeamSection.Syy,
                                                                                                    m_joint.RightBeamSection.Syy,
                                                                                                    m_joint.RightBeamSection.Zxx,
                                                                                                    m_joint.RightBeamSection.Zyy);

                memberInfo = new MemberDesignInfo(m_joint.RightBeamMaterial,
                                                                 dimensions,
                                                                 properties,
                                                                 m_joint.RightBeamHoleType,
                                                                 m_joint.RightBeamVertSlot,
                                                                 m_joint.Setback);
            }

            return memberInfo;
        }

        /// <summary>
        /// Starting values for the quantities the optimizer may change: plate thickness, bolt
        /// columns and rows for each side, and each side's weld size. The joint's single UserLength
        /// fills both of the last two arguments. The argument order must follow the constructor's
        /// parameter order, since all the counts and sizes are plain numbers and a swap would not
        /// be caught.
        /// </summary>
        private WebCoverPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new WebCoverPlateOptimizableDesignInfo(  m_joint.PlateThickness,
                                                                                m_joint.LeftPlateBeamNcol,
                                                                                m_joint.LeftPlateBeamNrow,
                                                                                m_joint.RightPlateBeamNcol,
                                                                                m_joint.RightPlateBeamNrow,
                                                                                m_joint.LeftBeamWeldSize,
                                                                                m_joint.RightBeamWeldSize,
                                                                                m_joint.UserLength,
                                                                                m_joint.UserLength);
        }

        /// <summary>
        /// GetLimits fills six maximum distances through out parameters: bolts left, bolts right,
        /// bolt sum, weld sum, weld left and weld right. They are forwarded to RGeometricLimits in
        /// that same order.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            double maxDistBoltsLeft, maxDistBoltsRight, maxDistSumBolt, maxDistSumWeld, maxDistWeldLeft, maxDistWeldRight;
            m_joint.GetLimits(out maxDistBoltsLeft, out maxDistBoltsRight, out maxDistSumBolt, out maxDistSumWeld, out maxDistWeldLeft, out maxDistWeldRight);
            return new RGeometricLimits(maxDistBoltsLeft, maxDistBoltsRight, maxDistSumBolt, maxDistSumWeld, maxDistWeldLeft, maxDistWeldRight);          
        }

        /// <summary>
        /// Stores the arguments as given, with no checks. The helpers read m_joint only when
        /// CreateDesigner runs, not here.
        /// </summary>
        public WebCoverPlateBSDesignerBuilder(BSShearPlateJoint joint,
                                              MemberDesignLoadsShearConnectionsCSA designLoads,
                                              ConnectionDesigner designer,
                                              SteelFrameConnectionOptimizer optimizer,
                                              DesignCodeCSA designCode,
                                              DesignParametersCSA designParameters,
                                              int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Builds every info object from the joint's current state and passes them in a fixed
        /// sequence: six left-side groups, six right-side groups, the optimizable starting values,
        /// the limits, and the joint's left and right connector-fit checks. The hole and weld
        /// objects receive numbers computed at this moment. Later changes to the joint's row counts
        /// do not alter objects already built.
        /// </summary>
        public WebCoverPlateBSDesign CreateDesigner()
        {
            WebCoverPlateBSDesign designer = new WebCoverPlateBSDesign( m_designLoads,
                                                                                                   m_designer,
                                                                                                   m_optimizer,
                                                                                                   m_designCode,
                                                                                                   CreateBoltsLeftDesignInfo(),
                                                                                                   LeftMemberHolesInfo(),
                                                                                                   LeftHoleInfo(),
                                                                                                   LeftWeldInfo(),
                                                                                                   CreateWebPlateLeftDesignInfo(),
                                                                                                   CreateMemberLeftDesignInfo(),
                                                                                                   CreateBoltsRigthDesignInfo(),
                                                                                                   RightMemberHolesInfo(),
                                                                                                   RightHoleInfo(),
                                                                                                   RightWeldInfo(),
                                                                                                   CreateWebPlateRightDesignInfo(),
                                                                                                   CreateMemberRightDesignInfo(),
                                                                                                   CreateOptimizableParameters(),
                                                                                                   CreateGeometricLimits(),
                                                                                                   m_joint.CheckConnectorFitInLeftBeam,
                                                                                                   m_joint.CheckConnectorFitInRightBeam);

            // Runs each time the designer raises AfterOptimization. It copies the optimized values
            // into the joint's attributes, and does nothing beyond these assignments.
            designer.AfterOptimization += () =>
            {
                // update the attributes without update the assembly
                m_joint.PlateThickness = designer.PlateThickness;

                // Left-side results: bolt columns, bolt rows and weld size.
                m_joint.LeftPlateBeamNcol = designer.LeftBoltsColumns;
                m_joint.LeftPlateBeamNrow = designer.LeftBoltsRows;
                m_joint.LeftBeamWeldSize = designer.LeftWeldSize;

                m_joint.PlateThickness = designer.PlateThickness;
                // Right-side results mirror the left.
                m_joint.RightPlateBeamNcol = designer.RightBoltsColumns;
                m_joint.RightPlateBeamNrow = designer.RightBoltsRows;
                m_joint.RightBeamWeldSize = designer.RightWeldSize;
                // The joint keeps one length, which is taken from the right welded length,
                // although both length parameters started from UserLength.
                m_joint.UserLength = designer.RightWeldedLength;
            };
            // The returned designer keeps the subscription above, so writing results into m_joint
            // depends on the caller running the optimization that raises the event.
            return designer;
        }
    }
}
