/*
 * Builds the simple shear end plate designer from a SimpleEndPlateJoint. CreateDesigner calls
 * helper methods that each read the joint into one design object: beam, coped beam, support, plate
 * and connector limits. It passes these, together with the weld, bolt group and optimizable sizes,
 * to EndPlateDesign. It then attaches a callback that copies the optimized sizes back onto the
 * joint. The beam section is rebuilt from the joint in every helper that needs it, and no state is
 * kept between calls apart from the constructor arguments.
 */
namespace CSAConnectionDesign.Builders
{
    using CSAS16_2014.Design;
    using CSAS16_2014.Design.EndPlate;
    using CSAS16_2014.DesignCode;
    using CSAConnectionDesign.Loads;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// Assembles the simple shear end plate designer from the joint, as the part's angle cleat
    /// builder does for its cleats: the beam and its copes, the support, the plate, its weld to
    /// the beam web and its bolts to the support, with the sizes copied back after optimization.
    /// </summary>
    internal class EndPlateDesignerBuilder
    {
        private readonly SimpleEndPlateJoint m_joint;
        private readonly SupportBeamDesignLoadsShearConnectionsCSA m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly DesignParametersCSA m_designParameters;
        /// <summary>
        /// The location is stored unchanged and passed as the last argument to EndPlateDesign.
        /// </summary>
        private readonly int m_location;

        public EndPlateDesignerBuilder(SimpleEndPlateJoint joint, SupportBeamDesignLoadsShearConnectionsCSA designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, DesignParametersCSA designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // Each helper reads the joint at this moment, so later edits to the joint do not reach
            // this designer.
            var designer = new EndPlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, CreateBeamDesignInfo(), CreateSupportDesignInfo(),
                CreateEndPlateDesignInfo(), CreateCopedBeamInfo(), new WeldDesignInfo(m_joint.WeldBeam, m_joint.EndPlateLength),
                new BoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.EndPlateSupportSpaV, m_joint.EndPlateSupportSpaH, m_joint.EndPlateSupportNcol),
                m_joint.SupportPositionType, new EndPlateOptimizableDesignInfo(m_joint.EndPlateThickness, m_joint.BeamWeldSize, m_joint.EndPlateSupportNrow),
                GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_location);

            // Three results go back to the joint: plate thickness, beam weld size and support bolt
            // rows. The joint stays unchanged until the design invokes this callback.
            designer.AfterOptimization = () =>
            {
                m_joint.EndPlateThickness = designer.EndPlateThickness;
                m_joint.BeamWeldSize = designer.BeamdWeldSize;
                m_joint.EndPlateSupportNrow = designer.SupportBoltRows;
            };
            return designer;
        }

        /// <summary>
        /// Every call creates a new SectionIInfo, so the beam info and the coped beam info each
        /// read the section separately.
        /// </summary>
        private SectionIInfo BeamSectionI()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        private SectionDimensionsInfo BeamDimensions(SectionIInfo sectionI)
        {
            // The top and bottom flanges are passed separately, following the flange position that
            // the SectionIInfo was built with.
            return new SectionDimensionsInfo(sectionI.d, sectionI.bfTop, sectionI.bfBot, sectionI.tfTop, sectionI.tfBot, sectionI.kTop, sectionI.kBot,
                sectionI.k1, sectionI.tw, sectionI.T);
        }

        private SectionPropertiesInfo BeamProperties(SectionIInfo sectionI)
        {
            // The shape is always I. The elastic section moduli are given for the top and bottom
            // fibres on each axis, while the plastic moduli are given once per axis.
            return new SectionPropertiesInfo(SectionShapes.I, sectionI.Area, sectionI.Ixx, sectionI.SxxTop, sectionI.SxxBot, sectionI.SyyTop,
                sectionI.SyyBot, sectionI.Zxx, sectionI.Zyy);
        }

        /// <summary>
        /// The beam is an I-section; the supporting member's depth, thickness and Fy are not read
        /// by the end plate checks and go in as zero, as in the angle cleat builder.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo()
        {
            var sectionI = BeamSectionI();
            return new BeamDesignInfo(m_joint.BeamMaterial, BeamDimensions(sectionI), BeamProperties(sectionI), m_joint.SkewAngle, m_joint.SlopeAngle,
                0, 0, 0, m_joint.DistTopGirder, m_joint.HorizontalEccentricity, m_joint.CenteredMembers);
        }

        private CopedBeamDesignInfo CreateCopedBeamInfo()
        {
            var sectionI = BeamSectionI();
            // The copes are passed as top depth, top length, bottom depth and bottom length. The
            // same dimensions and properties used for the plain beam are sent along with the slope
            // and setback.
            return new CopedBeamDesignInfo(m_joint.BeamMaterial, new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength),
                BeamDimensions(sectionI), BeamProperties(sectionI), m_joint.SlopeAngle, m_joint.SetBack);
        }

        /// <summary>
        /// The support's bolt edge distances are not read by the end plate checks; the joint holds
        /// only the horizontal one.
        /// </summary>
        private SupportDesignInfo CreateSupportDesignInfo()
        {
            // The support connector is always vertical.
            var supportI = new SupportIDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition, ConnectorPosition.Vertical);
            return new SupportDesignInfo(supportI, m_joint.SupportSection, m_joint.SupportHoleType, m_joint.SupportVertSlot, 0.0, m_joint.SupportLeH);
        }

        private EndPlateDesignInfo CreateEndPlateDesignInfo()
        {
            // The plate takes the joint's own Material, not a separate plate material, together
            // with the support-side edge distances, hole type and slot.
            return new EndPlateDesignInfo(m_joint.Material, m_joint.EndPlateWidth, m_joint.EndPlateSupportLeV, m_joint.EndPlateSupportLeH, m_joint.DistTopEdge,
                m_joint.EndPlateSupportHoleType, m_joint.EndPlateSupportVertSlot, m_joint.BeamConnectionType, m_joint.SupportConnectionType, m_joint.PosOfConnection);
        }

        private RGeometricLimits GetConnectorLimits()
        {
            // GetLimits fills six values, which are passed to RGeometricLimits in the same order.
            m_joint.GetLimits(out var x, out var y, out var h1, out var h2, out var hw, out var zeta);
            return new RGeometricLimits(x, y, h1, h2, hw, zeta);
        }
    }
}
