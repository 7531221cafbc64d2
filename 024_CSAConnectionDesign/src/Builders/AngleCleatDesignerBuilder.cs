/*
 * Turns a clip-angle joint into a configured angle cleat designer. CreateDesigner gathers beam,
 * support, cleat, cope and limit data from the joint through the private helper methods and passes
 * them to the AngleCleatDesign constructor. It then attaches either bolt or weld data to each side
 * according to the joint's connection types. It also registers a callback that writes the
 * designer's chosen section, bolt rows, weld sizes and angle length back into the same joint
 * object. The joint is therefore both the input source and the place where results end up.
 */
namespace CSAConnectionDesign.Builders
{
    using CSAS16_2014;
    using CSAS16_2014.Design;
    using CSAS16_2014.Design.AngleCleat;
    using CSAS16_2014.DesignCode;
    using CSAConnectionDesign.Loads;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Builds an Angle Cleat Designer
    /// </summary>
    internal class AngleCleatDesignerBuilder
    {
        /// <summary>
        /// Main Constructor
        /// </summary>
        /// <param name="joint"></param>
        /// <param name="designLoads"></param>
        /// <param name="designer"></param>
        /// <param name="optimizer"></param>
        /// <param name="designCode"></param>
        /// <param name="designParameters"></param>
        /// <param name="location"></param>
        public AngleCleatDesignerBuilder(ClipAngleJoint joint, global::CSAConnectionDesign.Loads.SupportBeamDesignLoadsShearConnectionsCSA designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, DesignParametersCSA designParameters, int location)
        {
            // The constructor only stores references and computes nothing. Every joint value is
            // read later, when CreateDesigner runs, so changes made to the joint in between are
            // picked up.
            m_joint= joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Creates the Designer
        /// </summary>
        /// <returns>The Designer</returns>
        public IDesign CreateDesigner()
        {
            // Each call builds fresh info objects from the joint's current values. A second
            // CreateDesigner call after the write-back callback has run starts from the optimized
            // section, rows and sizes.
            var designInfo = CreateBeamIDesignInfo();
            var sdesignInfo = CreateSupportIDesignInfo();

            // The helper results are evaluated here in argument order. The cope data and the
            // connector limits are read from the joint at this moment, just like the beam and
            // support data above.
            var designer = new AngleCleatDesign(m_designLoads, m_designer, m_optimizer, m_designCode, designInfo, sdesignInfo, CreateAngleCleateDesignInfo(), m_joint.Section, m_joint.AngleLength, CopedBeamInfo(), m_joint.SupportPositionType, GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, false, m_joint.Location);
            // Any beam connection type other than Bolted takes the weld branch, so exactly one of
            // the two assignments runs for the beam side.
            if (m_joint.BeamConnectionType == ConnectionTypes.Bolted)
                designer.AssignBoltBeam(CreateBeamBoltInfo(), m_joint.AngleBeamNrow, m_joint.AngleBeamNcol);
            else
                designer.AssignWeldBeam(CreateBeamWeldInfo(), m_joint.BeamWeldSize);
            // The support side is decided independently of the beam side, so mixed arrangements
            // such as a bolted beam leg with a welded support leg are possible.
            if (m_joint.SupportConnectionType == ConnectionTypes.Bolted)
                designer.AssignBoltSupport(CreateSupportBoltInfo(), m_joint.AngleSupportNrow, m_joint.AngleSupportNcol);
            else
                designer.AssignWeldSupport(CreateSupportWeldInfo(), m_joint.SupportWeldSize);
            // The lambda captures both the designer and m_joint, so whenever AfterOptimization is
            // invoked the joint is changed in place.
            designer.AfterOptimization = () =>
            {
                m_joint.Section = designer.AngleSection;
                // Only the row counts are copied back; the column counts (AngleBeamNcol,
                // AngleSupportNcol) keep the joint's input values.
                m_joint.AngleBeamNrow = designer.BeamBoltsRows;
                m_joint.AngleSupportNrow = designer.SupportBoltsRows;
                m_joint.BeamWeldSize = designer.BeamWeldSize;
                m_joint.SupportWeldSize = designer.SupportWeldSize;
                // WeldedAngleLength is copied into AngleLength whatever the connection types are,
                // not only when a side is welded.
                m_joint.AngleLength = designer.WeldedAngleLength;
            };
            return designer;
        }

        /// <summary>
        /// Gets Beam Design Information
        /// </summary>
        /// <returns></returns>
        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            BeamDesignInfo result = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo is built with the beam flange position and supplies separate top
                // and bottom flange values, which feed the split Top and Bot slots below.
                var sectionI = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

                // The argument order is d, top and bottom flange widths, top and bottom flange
                // thicknesses, top and bottom k, k1, tw and T. The HSS branch fills the same slots
                // differently.
                var dimensions = new SectionDimensionsInfo(sectionI.d, sectionI.bfTop, sectionI.bfBot, sectionI.tfTop,
                                                           sectionI.tfBot, sectionI.kTop, sectionI.kBot, sectionI.k1, sectionI.tw, sectionI.T);
                var properties = new SectionPropertiesInfo(SectionShapes.I, sectionI.Area, sectionI.Ixx, sectionI.SxxTop, sectionI.SxxBot,
                                                           sectionI.SyyTop, sectionI.SyyBot, sectionI.Zxx, sectionI.Zyy);

                // The beam geometry fields here (skew, slope, edge distances, setback,
                // eccentricity, hole and slot data) are copied as-is from the joint, and the three
                // zero arguments are fixed literals.
                result = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH,
                                                                         m_joint.BeamLeV, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
            {
                // An HSS has one flange width, thickness and k, so each is passed for both top and
                // bottom, and tw fills both the k1 and tw slots. The last slot is d minus 2k; for
                // example, d = 200 and k = 15 gives 200 − 30 = 170.
                var dimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf,
                                                           m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                                                           m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // The single Sxx and Syy values are each repeated for the top and bottom slots,
                // matching the symmetric treatment of the dimensions.
                var properties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                                                           m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

                result = new BeamDesignInfo(m_joint.BeamMaterial, dimensions, properties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH,
                                                                         m_joint.BeamLeV, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, m_joint.HorizontalEccentricity, m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }

            return result;
        }

        /// <summary>
        /// Gets Support Design Information
        /// </summary>
        /// <returns></returns>
        private SupportDesignInfo CreateSupportIDesignInfo()
        {
            // The support connector position is always passed as Vertical here, whatever the joint
            // data says.
            var supportInfo = new SupportIDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition, ConnectorPosition.Vertical);
            // The support section is passed both inside the wrapped SupportIDesignInfo and
            // directly, together with the support element type, hole, slot and vertical edge
            // distance.
            return new SupportDesignInfo(supportInfo, m_joint.SupportSection, m_joint.SupportElementType, m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.SupportLeV);
        }

        /// <summary>
        /// Gets the Angle Cleat Information
        /// </summary>
        /// <returns></returns>
        private AngleCleatDesignInfo CreateAngleCleateDesignInfo()
        {
            // The third argument is a fixed false. GetDistTopEdge is computed from the joint at
            // the moment this info is built, not stored.
            return new AngleCleatDesignInfo(m_joint.PosOfConnection,
                                            m_joint.Material, false,
                                            m_joint.DoubleAngle, m_joint.ShortSideOnBeam,
                                            m_joint.BeamConnectionType, m_joint.SupportConnectionType,
                                            m_joint.AngleBeamLeV, m_joint.AngleBeamLeH,
                                            m_joint.AngleSupportLeV, m_joint.AngleSupportLeH, m_joint.GravityCenterX,
                                            m_joint.AngleBeamHoleType, m_joint.AngleSupportHoleType,
                                            m_joint.AngleBeamVertSlot, m_joint.AngleSupportVertSlot,
                                            m_joint.MaxAngleLength, m_joint.GetDistTopEdge(), m_joint.ConcentratedForceToMemberEndDistance);
        }

        /// <summary>
        /// Gets bolt information of the beam
        /// </summary>
        /// <returns></returns>
        private BoltGroupDesignInfo CreateBeamBoltInfo()
        {
            // The fourth argument is 0 for the beam side, whereas the support bolt group below
            // receives AngleSupportGage in the same position.
            return new BoltGroupDesignInfo(m_joint.BoltsBeam, m_joint.AngleBeamSpaV, m_joint.AngleBeamSpaH, 0);
        }

        /// <summary>
        /// Gets bolt information of the support
        /// </summary>
        /// <returns></returns>
        private BoltGroupDesignInfo CreateSupportBoltInfo()
        {
            // The bolt spacings and gage come from the joint's support-side angle values, not from
            // the beam-side ones.
            return new BoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.AngleSupportSpaV, m_joint.AngleSupportSpaH, m_joint.AngleSupportGage);
        }

        /// <summary>
        /// Gets the geometric connection limits
        /// </summary>
        /// <returns></returns>
        private RGeometricLimits GetConnectorLimits()
        {
            // GetLimits fills six out values, which are passed to RGeometricLimits in the same
            // order they are received.
            m_joint.GetLimits(out var x, out var y, out var h1, out var h2, out var hw, out var zeta);
            return new RGeometricLimits(x, y, h1, h2, hw, zeta);
        }

        /// <summary>
        /// Gets the coped beam information
        /// </summary>
        /// <returns></returns>
        private CopedBeamDesignInfo CopedBeamInfo()
        {
            CopedBeamDesignInfo result = new CopedBeamDesignInfo();
            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var sectionI = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                var dimensions = new SectionDimensionsInfo(sectionI.d, sectionI.bfTop, sectionI.bfBot, sectionI.tfTop,
                                                           sectionI.tfBot, sectionI.kTop, sectionI.kBot, sectionI.k1, sectionI.tw, sectionI.T);
                var properties = new SectionPropertiesInfo(SectionShapes.I, sectionI.Area, sectionI.Ixx, sectionI.SxxTop, sectionI.SxxBot,
                                                           sectionI.SyyTop, sectionI.SyyBot, sectionI.Zxx, sectionI.Zyy);

                // The section dimension and property mapping here repeats the one in
                // CreateBeamIDesignInfo, so a change to either mapping needs the same change in
                // both. The cope geometry comes from CreateCopedInfo.
                result = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopedInfo(), dimensions, properties, m_joint.SlopeAngle, m_joint.Setback);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.HSS_RECT)
            {
                var dimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf,
                                                           m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                                                           m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                var properties = new SectionPropertiesInfo(SectionShapes.HSS_RECT, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                                                           m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

                result = new CopedBeamDesignInfo(m_joint.BeamMaterial, CreateCopedInfo(), dimensions, properties, m_joint.SlopeAngle, m_joint.Setback);
            }
            return result;
        }

        /// <summary>
        /// Gets the coped information
        /// </summary>
        /// <returns></returns>
        private CopeInfo CreateCopedInfo()
        {
            // The argument order is top cope depth, top cope length, bottom cope depth, bottom
            // cope length.
            return new CopeInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        /// <summary>
        /// Gets the beam welding information
        /// </summary>
        private DesignWeldInfo CreateBeamWeldInfo()
        {
            // Beam and support welds both run along the side with top and bottom returns and share the
            // same side fillet value; only the top and bottom fillets differ by side.
            return new DesignWeldInfo(m_joint.WeldBeam, FilletArrangeType.TopLateralBottom, m_joint.SideFillet, m_joint.TopFilletBeam, m_joint.BottomFilletBeam);
        }

        /// <summary>
        /// Gets the support welding information
        /// </summary>
        private DesignWeldInfo CreateSupportWeldInfo()
        {
            // This mirrors CreateBeamWeldInfo but uses the support weld and the support-side top
            // and bottom fillets, with the same shared SideFillet.
            return new DesignWeldInfo(m_joint.WeldSupport, FilletArrangeType.TopLateralBottom, m_joint.SideFillet, m_joint.TopFilletSupport, m_joint.BottomFilletSupport);
        }

        /// <summary>
        /// DesignParameters of the design
        /// </summary>
        private readonly DesignParametersCSA m_designParameters;

        /// <summary>
        /// Joint to Design
        /// </summary>
        private readonly ClipAngleJoint m_joint;

        /// <summary>
        /// Designer common elements
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Optimizer
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Loads for the primary element
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsCSA m_designLoads;

        /// <summary>
        /// Design Code Instance
        /// </summary>
        private readonly DesignCodeCSA m_designCode;

        /// <summary>
        /// Integer value that indicates the position of the element in the joint
        /// </summary>
        private readonly int m_location;
    }
}
