/*
 * Assembles an angle cleat design for a ClipAngleJoint. The private Create methods each turn joint
 * properties into one input record: beam, support, cleat, bolt groups, welds, cope or geometric
 * limits. CreateDesigner feeds these records to AngleCleatDesign. The beam side and the support
 * side each get either a bolt group or a weld, chosen by that side's connection type. A coped beam
 * check is then attached, and an AfterOptimization callback copies the optimized results back onto
 * the same joint. The joint is therefore both where the inputs come from and where the results go.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.AngleCleat;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Holds only objects supplied by the caller and creates none of its own, so the joint passed
    /// in is the one the optimization callback later changes.
    /// </summary>
    class AngleCleatDesignerBuilder
    {
        #region Private Variables

        private readonly ClipAngleJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersAS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsAS m_designLoads;
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Passed to the coped beam check, while the cleat design itself takes its location from
        /// m_joint.Location.
        /// </summary>
        private readonly int m_location;
        #endregion

        #region Private Methods

        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            var BeamDesignInfo = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var design = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var sectionDimensions = new BeamDimensionsInfo(design.d, design.bfTop, design.bfBot,
                    design.tfTop, design.tfBot, design.kTop, design.kBot, design.k1, design.tw, design.T);
                var sectionProperties = new BeamPropertiesInfo
                    (SectionShapes.I, design.Area, design.Ixx, design.SxxTop, design.SxxBot, design.Zxx);
                // The three default arguments take their parameter types' default values, and
                // girderAlignment is named so that it follows the joint's CenteredMembers setting.
                BeamDesignInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties, m_joint.SkewAngle,
                    m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, default, default, default,
                    m_joint.DistTopGirder, m_joint.Setback, m_joint.BeamHoleType, m_joint.BeamVertSlot, girderAlignment: m_joint.CenteredMembers);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.H)
            {                
                // For the symmetric H section the last dimension is d minus two k; for example, d
                // = 310 and k = 25 give 260.
                var sectionDimensions = new BeamDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                    m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k,
                    m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // The same Sxx is passed as both the top and the bottom modulus because both
                // flanges are alike.
                var sectionProperties = new BeamPropertiesInfo
                    (SectionShapes.H, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Sxx, m_joint.BeamSection.Zxx);
                BeamDesignInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties, m_joint.SkewAngle,
                    m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV, default, default, default,
                    m_joint.DistTopGirder, m_joint.Setback, m_joint.BeamHoleType, m_joint.BeamVertSlot, girderAlignment: m_joint.CenteredMembers);
            }
            return BeamDesignInfo;
        }

        /// <summary>
        /// Support data is always built with the vertical connector position. The
        /// SupportIDesignInfo is then wrapped with the joint's support element type, hole type,
        /// slot and edge distances.
        /// </summary>
        private SupportDesignInfo CreateSupportIDesignInfo()
        {
            var design = new SupportIDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial,
                m_joint.SupportFlangePosition, connectorPositionIndex: ConnectorPosition.Vertical);
            return new SupportDesignInfo(design, m_joint.SupportSection, m_joint.SupportElementType, m_joint.SupportHoleType, m_joint.SupportVertSlot,
                m_joint.SupportLeV, m_joint.SupportLeH);
        }

        private AngleCleatDesignInfo CreateAngleCleateDesignInfo()
        {
            // Every value is read from the joint at call time, so the design sees the joint as it
            // stands when CreateDesigner runs.
            return new AngleCleatDesignInfo(m_joint.Material, false, m_joint.DoubleAngle, m_joint.ShortSideOnBeam,
                            m_joint.BeamConnectionType, m_joint.SupportConnectionType,
                            m_joint.AngleBeamLeV, m_joint.AngleBeamLeH, m_joint.AngleSupportLeV, m_joint.AngleSupportLeH,
                            m_joint.GravityCenterX, m_joint.AngleBeamHoleType, m_joint.AngleSupportHoleType,
                            m_joint.AngleBeamVertSlot, m_joint.AngleSupportVertSlot,
                            m_joint.MaxAngleLength, m_joint.GetDistTopEdge(),
                            m_joint.ConcentratedForceToMemberEndDistance);
        }

        private BoltGroupDesignInfo CreateBeamBoltInfo()
        {
            // The beam-side bolt group gets zero as its last argument, where the support side
            // passes AngleSupportGage.
            return new BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.AngleBeamSpaV, m_joint.AngleBeamSpaH, 0d);
        }

        private BoltGroupDesignInfo CreateSupportBoltInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.AngleSupportSpaV, m_joint.AngleSupportSpaH, m_joint.AngleSupportGage);
        }

        private CopeInfo CreateCopedInfo()
        {
            return new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        private WeldDesignInfo CreateBeamWeldInfo()
        {
            // Both weld records use the TopSideBottom arrangement and the same SideFillet flag.
            // Only the weld, its Fexx and the top and bottom fillet flags differ between the beam
            // and the support.
            return new WeldDesignInfo(m_joint.WeldBeam, FilletArrangeType.TopSideBottom, m_joint.WeldBeam.Fexx, m_joint.SideFillet, 
                m_joint.TopFilletBeam, m_joint.BottomFilletBeam);
        }

        private WeldDesignInfo CreateSupportWeldInfo()
        {
            return new WeldDesignInfo(m_joint.WeldSupport, FilletArrangeType.TopSideBottom, m_joint.WeldSupport.Fexx, m_joint.SideFillet,
                m_joint.TopFilletSupport, m_joint.BottomFilletSupport);
        }

        private RGeometricLimits GetConnectorLimits()
        {
            // GetLimits fills six values through out parameters, and they are passed to
            // RGeometricLimits in the same order.
            m_joint.GetLimits(out var heightMin, out var heightMax, out var distFromWeld,
               out var distFromSupportEdge, out var distFromWeldPoint, out var distFromSupportCenter);
            return new RGeometricLimits(heightMin, heightMax,
                distFromWeld, distFromSupportEdge, distFromWeldPoint, distFromSupportCenter);
        }

        private CopedBeamDesignInfo CreateCopedBeamInfo()
        {
            CopedBeamDesignInfo design = new CopedBeamDesignInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var i = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var info = new BeamDimensionsInfo(i.d,
                                    i.bfTop, i.bfBot, i.tfTop, i.tfBot, i.kTop, i.kBot, i.k1, i.tw, i.T);
                var properties = new BeamPropertiesInfo
                    (SectionShapes.I, i.Area, i.Ixx, 
                    i.SxxTop, i.SxxBot, i.Zxx);
                design = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopedInfo(),
                    info, properties, m_joint.SlopeAngle);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.H)
            {
                design = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopedInfo(),
                    new BeamDimensionsInfo(m_joint.BeamSection.d,
                        m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                        m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                        m_joint.BeamSection.k, m_joint.BeamSection.k,
                        m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k),
                     new BeamPropertiesInfo(SectionShapes.H, 
                        m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, 
                        m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, 
                        m_joint.BeamSection.Zxx), m_joint.SlopeAngle);
            }
            return design;
        }

        private CopedBeamDesign CreateCopedBeamDesign()
        {
            // The coped beam check gets its own section record and cope record, built fresh on
            // each call.
            return new CopedBeamDesign(m_designLoads, m_designer, m_designCode, CreateCopedBeamInfo(),
                        m_joint.SupportPositionType, m_joint.SupportSectionD, m_location);
            
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores its collaborators. No input records are built until CreateDesigner runs, so
        /// changes made to the joint in between are picked up.
        /// </summary>
        public AngleCleatDesignerBuilder(ClipAngleJoint joint, SupportBeamDesignLoadsShearConnectionsAS designLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, DesignParametersAS designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        #endregion

        #region Public Methods

        public IDesign CreateDesigner()
        {
            // Cope data is built here and again inside CreateCopedBeamDesign, so the cleat design
            // and the coped beam check each receive their own CopeInfo, built from the same joint
            // values.
            var designer = new AngleCleatDesign(m_designLoads, m_designer, m_optimizer, m_designCode, CreateBeamIDesignInfo(), CreateSupportIDesignInfo(), CreateAngleCleateDesignInfo(),
                        m_joint.Section, m_joint.AngleLength, CreateCopedInfo(),
                        m_joint.SupportPositionType, GetConnectorLimits(), m_joint.CheckMembersCompatibility, 
                        m_joint.CheckConnectorFitInBeam, isContinuous: false, location: m_joint.Location);

            // Each side gets exactly one fastener type. A Bolted connection type gets a bolt group
            // with its row and column counts; any other type gets a weld with the joint's current
            // weld size.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltBeam(CreateBeamBoltInfo(), m_joint.AngleBeamNrow, m_joint.AngleBeamNcol);
            }
            else
            {
                designer.AssignWeldBeam(CreateBeamWeldInfo(), m_joint.BeamWeldSize);
            }

            if (m_joint.SupportConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltSupport(CreateSupportBoltInfo(), m_joint.AngleSupportNrow, m_joint.AngleSupportNcol);
            }
            else
            {
                designer.AssignWeldSupport(CreateSupportWeldInfo(), m_joint.SupportWeldSize);
            }

            designer.CopedBeamDesign = CreateCopedBeamDesign();
            // Runs after optimization and writes the results into the joint. Both bolt row counts
            // and both weld sizes are copied whatever the connection types are, so a later
            // CreateDesigner call starts from these optimized values.
            designer.AfterOptimization = () =>
            {
                m_joint.Section = designer.AngleSection;
                m_joint.AngleBeamNrow = designer.BeamBoltsRows;
                m_joint.AngleSupportNrow = designer.SupportBoltsRows;
                m_joint.BeamWeldSize = designer.BeamWeldSize;
                m_joint.SupportWeldSize = designer.SupportWeldSize;
                m_joint.AngleLength = designer.WeldedAngleLength;
            };
            return designer;
        }

        #endregion
    }
}
