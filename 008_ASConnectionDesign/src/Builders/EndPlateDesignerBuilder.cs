/*
 * Reads the geometry, materials, bolts, weld and cope settings of one end plate joint and packs
 * them into the info objects that an end plate design and a coped beam design take. CreateDesigner
 * is the only public entry point: it builds every info object afresh from the joint, attaches a
 * coped beam design that uses the same loads, designer, code and location, and registers an
 * after-optimisation callback. The joint is shared state: it supplies every input, and after
 * optimisation it receives four results back, so anyone reading the joint afterwards sees the
 * optimised values.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.AS4100_1998.Design;
using ASConnectionDesign.AS4100_1998.Design.EndPlate;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Turns a simple end plate joint into an end plate design, and after optimisation copies the
    /// chosen plate thickness, bolt gauge, weld size and bolt row count back onto the same joint
    /// object.
    /// </summary>
    internal class EndPlateDesignerBuilder
    {
        /// <summary>
        /// Every getter below reads from this joint. The AfterOptimization callback writes into it
        /// through this same reference.
        /// </summary>
        private readonly SimpleEndPlateJoint m_joint;
        private readonly SupportBeamDesignLoadsShearConnectionsAS m_designLoads;

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCodeAS;
        private readonly DesignParametersAS m_designParameters;
        /// <summary>
        /// The location is passed unchanged to both EndPlateDesign and CopedBeamDesign, so the two
        /// designs always share one location value.
        /// </summary>
        private readonly int m_location;


        public EndPlateDesignerBuilder(SimpleEndPlateJoint joint,
                                       SupportBeamDesignLoadsShearConnectionsAS designLoads,
                                       ConnectionDesigner designer,
                                       SteelFrameConnectionOptimizer optimizer,
                                       DesignCodeAS designCodeAS,
                                       DesignParametersAS designParameters,
                                       int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCodeAS = designCodeAS;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Uses the joint's beam flange position, so top and bottom flange values may differ for an
        /// asymmetric section.
        /// </summary>
        private SectionIInfo GetBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        private RGeometricLimits GetConnectorLimits()
        {
            // GetLimits fills six out values, which are passed on by position to RGeometricLimits,
            // so the order of both argument lists has to match.
            m_joint.GetLimits(out var pml, out var pmr, out var wml, out var wmr, out var d, out var ctp);
            return new RGeometricLimits(pml, pmr, wml, wmr, d, ctp);
        }

        private BoltGroupDesignInfo GetSupportBoltsDesignInfo()
        {
            // The column count and both spacings come from the joint's support-side end plate
            // settings. Diameter, area, grade, washer and thread data come from the support bolt
            // definition. The row count is not passed here; it reaches the design only through
            // GetOptimizableDesignInfo.
            return new BoltGroupDesignInfo(m_joint.EndPlateSupportNcol,
                                            m_joint.BoltsSupport.Diameter,
                                            m_joint.BoltsSupport.Area,
                                            m_joint.EndPlateSupportSpaV,
                                            m_joint.EndPlateSupportSpaH,
                                            m_joint.BoltsSupport.Grade,
                                            m_joint.BoltsSupport.WasherDiameter,
                                            m_joint.BoltsSupport.WidthAcrossCorners,
                                            m_joint.BoltsSupport.PitchOfThread);
        }

        private SupportingMemberDesignInfo GetSupportDesignInfo()
        {
            // The hole type and vertical slot here belong to the support member. The end plate's
            // own hole type and slot are passed separately in GetEndPlateDesignInfo.
            return new SupportingMemberDesignInfo(m_joint.SupportSection,
                                                   m_joint.SupportMaterial, m_joint.EndPlateSupportLeV,
                                                   m_joint.EndPlateSupportLeH, m_joint.SupportHoleType,
                                                   m_joint.SupportVertSlot, m_joint.SupportFlangePosition, m_joint.IsColumnEnd);
        }

        private EndPlateDesignInfo GetEndPlateDesignInfo()
        {
            // The same support-side LeV and LeH edge distances also go into the supporting member
            // info, so both objects always see equal values.
            return new EndPlateDesignInfo(m_joint.Material, m_joint.EndPlateThickness,
                                          m_joint.EndPlateLength,
                                          m_joint.EndPlateWidth,
                                          m_joint.FullDepthEndPlate,
                                          m_joint.EndPlateSupportLeV,
                                          m_joint.EndPlateSupportLeH,
                                          m_joint.BoltDistanceToTopBeamFlange,
                                          m_joint.InnerTopBoltBeamFlangeDistance,
                                          m_joint.FlushExtensionDistance,
                                          m_joint.EndPlateSupportHoleType,
                                          m_joint.EndPlateSupportVertSlot,
                                          m_joint.PosOfConnection, m_joint.PlateType);
        }

        /// <summary>
        /// Only I and H sections are mapped; any other shape returns a default-constructed
        /// BeamDesignInfo with no material or dimensions.
        /// </summary>
        private BeamDesignInfo GetBeamDesignInfo()
        {
            var beamInfo = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                var sec = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var dimensionsInfo = new BeamDimensionsInfo(sec.d, sec.bfTop, sec.bfBot, sec.tfTop, sec.tfBot, sec.kTop, sec.kBot, sec.k1, sec.tw, sec.T);
                var propertiesInfo = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.I, sec.Area, sec.Ixx, sec.SxxTop, sec.SxxBot, sec.Zxx);
                // Both branches pass the same trailing arguments, including the three zeros, so
                // only the dimensions and properties depend on the shape.
                beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo, m_joint.SkewAngle, m_joint.SlopeAngle, 0, 0, 0, m_joint.DistTopGirder, m_joint.CenteredMembers);
            }
            else if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.H)
            {
                // An H section has no separate top and bottom values, so bf, tf and k are each
                // passed twice and tw stands in for k1. The last argument is d minus twice k.
                var dimensionsInfo = new BeamDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // An H section has a single Sxx, so it is used for both the top and bottom section
                // moduli.
                var propertiesInfo = new BeamPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.H, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Zxx);
                beamInfo = new BeamDesignInfo(m_joint.BeamMaterial, dimensionsInfo, propertiesInfo, m_joint.SkewAngle, m_joint.SlopeAngle, 0, 0, 0, m_joint.DistTopGirder, m_joint.CenteredMembers);
            }

            return beamInfo;
        }

        private BeamWeldDesignInfo GetBeamWeldDesignInfo()
        {
            // Fexx is read from the same WeldBeam object that is passed as the first argument.
            return new BeamWeldDesignInfo(m_joint.WeldBeam, m_joint.BeamWeldSize, m_joint.WeldBeam.Fexx);
        }

        private CopeInfo GetCopeDesignInfo()
        {
            // The same top and bottom cope depths and lengths go to both the end plate design and,
            // through CreateCopedBeamInfo, the coped beam design.
            return new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        private EndPlateOptimizableDesignInfo GetOptimizableDesignInfo()
        {
            // These four values seed the optimiser. The callback set in CreateDesigner writes the
            // optimised results back to these same four joint properties, so a later
            // CreateDesigner call starts from the optimised values.
            return new EndPlateOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.BeamWeldSize, m_joint.EndPlateSupportSpaH, m_joint.EndPlateSupportNrow);
        }

        /// <summary>
        /// Built with the same shape rules as GetBeamDesignInfo. For any other shape it returns
        /// default(CopedBeamDesignInfo).
        /// </summary>
        private CopedBeamDesignInfo CreateCopedBeamInfo()
        {
            // The beam info is rebuilt here, and its fields are copied into a new dimensions and
            // properties pair, so the coped beam sees the same numbers as the end plate design.
            // Zxx is the one value read straight from the section.
            var beamInfo = GetBeamDesignInfo();
            if (m_joint.BeamSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I && m_joint.BeamSection.Shape != ConnectionDesignFramework.Database.SectionShapes.H)
                return default(CopedBeamDesignInfo);
            return new CopedBeamDesignInfo(m_joint.BeamMaterial, GetCopeDesignInfo(),
                new BeamDimensionsInfo(beamInfo.Depth, beamInfo.bfTop, beamInfo.bfBottom, beamInfo.tfTop, beamInfo.tfBottom, beamInfo.Ktop, beamInfo.Kbottom, beamInfo.K1, beamInfo.tw, beamInfo.T),
                new BeamPropertiesInfo(beamInfo.Shape, beamInfo.Area, beamInfo.Ixx, beamInfo.SxxTop, beamInfo.SxxBot, m_joint.BeamSection.Zxx),
                m_joint.SlopeAngle);
        }

        private CopedBeamDesign CreateCopedBeamDesign()
        {
            // Besides the shared loads, designer, code and location, only the support position
            // type and the support section depth come from the joint directly.
            return new CopedBeamDesign(m_designLoads,
                m_designer,
                m_designCodeAS,
                CreateCopedBeamInfo(),
                m_joint.SupportPositionType,
                m_joint.SupportSection.Depth,
                m_location);
        }

        /// <summary>
        /// Every input is read from the joint when this runs, so joint edits made afterwards reach
        /// the design only through a new call.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // Each getter only reads the joint, so the order in which the info objects are built
            // does not change any value.
            var designer = new EndPlateDesign(m_designLoads,
                m_designer,
                m_optimizer,
                m_designCodeAS,
                GetEndPlateDesignInfo(),
                GetBeamDesignInfo(),
                GetSupportDesignInfo(),
                GetSupportBoltsDesignInfo(),
                GetBeamWeldDesignInfo(),
                GetCopeDesignInfo(),
                m_joint.SupportPositionType,
                GetOptimizableDesignInfo(),
                GetConnectorLimits(),
                m_joint.CheckMembersCompatibility,
                m_joint.CheckConnectorFitInBeam,
                m_location);

            // This is set after construction. It calls GetBeamDesignInfo again, which gives a
            // second BeamDesignInfo that matches the one passed above because the joint is not
            // changed in between.
            designer.CopedBeamDesign = CreateCopedBeamDesign();

            // Runs after optimisation and overwrites the joint's inputs with the designer's
            // results. These four values are exactly the ones passed in by
            // GetOptimizableDesignInfo.
            designer.AfterOptimization = () =>
            {
                // The lambda captures this designer instance and reads its results whenever the
                // callback runs. If the callback never runs, the joint keeps its original inputs.
                m_joint.EndPlateThickness = designer.PlateThickness;
                m_joint.EndPlateSupportSpaH = designer.BoltGauge;
                m_joint.BeamWeldSize = designer.BeamWeldSize;
                // SupportBoltsRows maps back to EndPlateSupportNrow, the same property that
                // GetOptimizableDesignInfo reads for the row count.
                m_joint.EndPlateSupportNrow = designer.SupportBoltsRows;
            };

            // Callers see only the IDesign interface, and the joint changes only when the design
            // invokes its AfterOptimization callback.
            return designer;
        }
    }
}
