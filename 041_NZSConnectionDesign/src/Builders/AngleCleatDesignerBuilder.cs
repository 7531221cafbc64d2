/*
 * Turns one clip-angle joint into a configured AngleCleatDesign under NZS 3404. CreateDesigner
 * gathers beam, support, cleat, cope and limit data from the joint through the private helpers. It
 * then attaches bolts or a weld to each leg according to the joint's connection types, and adds a
 * coped-beam check. The joint is both source and destination: its member checks are passed as
 * delegates that run against it whenever the designer calls them, and an AfterOptimization
 * callback writes the optimized results back into it. All fields are set once in the constructor
 * and never reassigned.
 */
namespace NZSConnectionDesign.Builders
{
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using NZSConnectionDesign.Loads;
    using NZS3404_1997.DesignCode;
    using NZS3404_1997.Design;
    using NZS3404_1997.Design.AngleCleat;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Optimization;

    internal class AngleCleatDesignerBuilder
    {
        private readonly ClipAngleJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_designLoads;
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Passed only to the coped-beam design; the cleat designer itself receives the joint's own
        /// Location property instead.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Only stores references, so nothing is read from the joint until CreateDesigner runs;
        /// joint changes made before that call are picked up.
        /// </summary>
        public AngleCleatDesignerBuilder(ClipAngleJoint joint, SupportBeamDesignLoadsShearConnectionsNZS designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters, int location)
        {
            this.m_joint = joint;
            this.m_designLoads = designLoads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_designParameters = designParameters;
            this.m_location = location;
        }

        public IDesign CreateDesigner()
        {
            // The helper calls build their info objects from the joint's values as they are now.
            // The two GetBooleanDelegate arguments are bound to the joint's methods, so they
            // evaluate the joint's state at the moment the designer invokes them.
            AngleCleatDesign designer = new AngleCleatDesign(this.m_designLoads, this.m_designer, this.m_optimizer, this.m_designCode, this.CreateBeamIDesignInfo(), this.CreateSupportIDesignInfo(), this.CreateAngleCleateDesignInfo(), this.m_joint.Section, this.m_joint.AngleLength, this.CreateCopedInfo(), this.m_joint.SupportPositionType, this.GetConnectorLimits(), new GetBooleanDelegate(this.m_joint.CheckMembersCompatibility), new GetBooleanDelegate(this.m_joint.CheckConnectorFitInBeam), false, this.m_joint.Location);
            // Each leg gets exactly one fastening, and any connection type other than Bolted takes
            // the weld branch.
            if (this.m_joint.BeamConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltBeam(this.CreateBeamBoltInfo(), this.m_joint.AngleBeamNrow, this.m_joint.AngleBeamNcol);
            }
            else
            {
                designer.AssignWeldBeam(this.CreateBeamWeldInfo(), this.m_joint.BeamWeldSize);
            }
            if (this.m_joint.SupportConnectionType == ConnectionTypes.Bolted)
            {
                designer.AssignBoltSupport(this.CreateSupportBoltInfo(), this.m_joint.AngleSupportNrow, this.m_joint.AngleSupportNcol);
            }
            else
            {
                designer.AssignWeldSupport(this.CreateSupportWeldInfo(), this.m_joint.SupportWeldSize);
            }
            // The coped-beam check is attached for every joint, whatever the beam shape or cope
            // sizes, and shares the loads, designer and design code with the cleat design.
            designer.CopedBeamDesign = this.CreateCopedBeamDesign();
            // Only beam-to-girder joints get the fit-in-girder delegate; for other support types
            // this builder leaves FitInGirderCheck untouched.
            if (this.m_joint.SupportPositionType == JointType.BeamToGirder)
            {
                designer.FitInGirderCheck = new GetBooleanDelegate(this.m_joint.CheckConnectorFitInGirder);
            }

            // Runs after optimization and copies the chosen angle section, the beam and support
            // bolt rows, both weld sizes and the welded angle length into the joint. The lambda
            // captures the local designer and this builder.
            designer.AfterOptimization = delegate
            {
                this.m_joint.Section = designer.AngleSection;
                this.m_joint.AngleBeamNrow = designer.BeamBoltsRows;
                this.m_joint.AngleSupportNrow = designer.SupportBoltsRows;
                this.m_joint.BeamWeldSize = designer.BeamWeldSize;
                this.m_joint.SupportWeldSize = designer.SupportWeldSize;
                this.m_joint.AngleLength = designer.WeldedAngleLength;
            };

            return designer;
        }

        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            BeamDesignInfo info = new BeamDesignInfo();
            if (this.m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SteelFrameConnectionElements.Design.SectionIInfo sectionInfo = new SteelFrameConnectionElements.Design.SectionIInfo(this.m_joint.BeamSection, this.m_joint.BeamFlangePosition);
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot, sectionInfo.tfTop, sectionInfo.tfBot, sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1, sectionInfo.tw, sectionInfo.T);
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);
                info = new BeamDesignInfo(this.m_joint.BeamMaterial, dimensions, properties, this.m_joint.SkewAngle, this.m_joint.SlopeAngle, this.m_joint.BeamLeH, this.m_joint.BeamLeV, 0.0, 0.0, 0.0, this.m_joint.DistTopGirder, this.m_joint.Setback, this.m_joint.BeamHoleType, this.m_joint.BeamVertSlot, this.m_joint.CenteredMembers);
            }
            else if (this.m_joint.BeamSection.Shape == SectionShapes.Rectangular)
            {
                // T is the depth minus both k values, for example d = 300 and k = 20 give T = 300
                // - 2 * 20 = 260.
                SectionDimensionsInfo dimensions = new SectionDimensionsInfo(this.m_joint.BeamSection.d, this.m_joint.BeamSection.bf, this.m_joint.BeamSection.bf, this.m_joint.BeamSection.tf, this.m_joint.BeamSection.tf, this.m_joint.BeamSection.k, this.m_joint.BeamSection.k, this.m_joint.BeamSection.tw, this.m_joint.BeamSection.tw, this.m_joint.BeamSection.d - (2.0 * this.m_joint.BeamSection.k));
                SectionPropertiesInfo properties = new SectionPropertiesInfo(SectionShapes.Rectangular, this.m_joint.BeamSection.Area, this.m_joint.BeamSection.Ixx, this.m_joint.BeamSection.Sxx, this.m_joint.BeamSection.Sxx, this.m_joint.BeamSection.Syy, this.m_joint.BeamSection.Syy, this.m_joint.BeamSection.Zxx, this.m_joint.BeamSection.Zyy);
                info = new BeamDesignInfo(this.m_joint.BeamMaterial, dimensions, properties, this.m_joint.SkewAngle, this.m_joint.SlopeAngle, this.m_joint.BeamLeH, this.m_joint.BeamLeV, 0.0, 0.0, 0.0, this.m_joint.DistTopGirder, this.m_joint.Setback, this.m_joint.BeamHoleType, this.m_joint.BeamVertSlot, this.m_joint.CenteredMembers);
            }
            return info;
        }

        private SupportDesignInfo CreateSupportIDesignInfo()
        {
            // The support is always described at ConnectorPosition.Vertical (as the CSA builder does),
            // whatever the value of location.
            SteelFrameConnectionElements.Design.SupportIDesignInfo info = new SteelFrameConnectionElements.Design.SupportIDesignInfo(this.m_joint.SupportSection, this.m_joint.SupportMaterial, this.m_joint.SupportFlangePosition, ConnectorPosition.Vertical);
            // LeV is passed before LeH here, which is the reverse of the order used for the beam's
            // BeamDesignInfo.
            return new SupportDesignInfo(info, this.m_joint.SupportSection, this.m_joint.SupportElementType, this.m_joint.SupportHoleType, this.m_joint.SupportVertSlot, this.m_joint.SupportLeV, this.m_joint.SupportLeH);
        }

        private AngleCleatDesignInfo CreateAngleCleateDesignInfo()
        {
            // GetDistTopEdge is evaluated here, once per CreateDesigner call, and its result is
            // passed by value along with the leg orientation, both connection types, the per-leg
            // edge distances, hole types and slots, and the maximum angle length.
            return new AngleCleatDesignInfo(this.m_joint.Material, false, this.m_joint.DoubleAngle, this.m_joint.ShortSideOnBeam, this.m_joint.BeamConnectionType, this.m_joint.SupportConnectionType, this.m_joint.AngleBeamLeV, this.m_joint.AngleBeamLeH, this.m_joint.AngleSupportLeV, this.m_joint.AngleSupportLeH, this.m_joint.GravityCenterX, this.m_joint.AngleBeamHoleType, this.m_joint.AngleSupportHoleType, this.m_joint.AngleBeamVertSlot, this.m_joint.AngleSupportVertSlot, this.m_joint.MaxAngleLength, this.m_joint.GetDistTopEdge(), this.m_joint.ConcentratedForceToMemberEndDistance);
        }

        private global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.BoltGroupDesignInfo CreateBeamBoltInfo()
        {
            // The beam-side group passes 0.0 in the slot where the support-side group passes the
            // angle's support gage.
            return new global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.BoltGroupDesignInfo(this.m_joint.BoltsBeam, this.m_joint.AngleBeamSpaV, this.m_joint.AngleBeamSpaH, 0.0);
        }

        private global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.BoltGroupDesignInfo CreateSupportBoltInfo()
        {
            return new global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.BoltGroupDesignInfo(this.m_joint.BoltsSupport, this.m_joint.AngleSupportSpaV, this.m_joint.AngleSupportSpaH, this.m_joint.AngleSupportGage);
        }

        private CopeInfo CreateCopedInfo()
        {
            // Each call builds a new CopeInfo, so CreateDesigner and CreateCopedBeamInfo each
            // receive their own instance made from the same joint values.
            return new CopeInfo(this.m_joint.TopCopeDepth, this.m_joint.TopCopeLength, this.m_joint.BottomCopeDepth, this.m_joint.BottomCopeLength);
        }

        private global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.WeldDesignInfo CreateBeamWeldInfo()
        {
            // The Fexx strength comes from the weld object itself and no fillet arrangement is
            // set. The side fillet value is shared with the support weld, while the top and bottom
            // fillet values are specific to the beam.
            return new global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.WeldDesignInfo(this.m_joint.WeldBeam, FilletArrangeType.None, this.m_joint.WeldBeam.Fexx, this.m_joint.SideFillet, this.m_joint.TopFilletBeam, this.m_joint.BottomFilletBeam);
        }

        private global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.WeldDesignInfo CreateSupportWeldInfo()
        {
            return new global::NZSConnectionDesign.NZS3404_1997.Design.AngleCleat.WeldDesignInfo(this.m_joint.WeldSupport, FilletArrangeType.None, this.m_joint.WeldSupport.Fexx, this.m_joint.SideFillet, this.m_joint.TopFilletSupport, this.m_joint.BottomFilletSupport);
        }

        /// <summary>
        /// Reads the six limits from the joint through out parameters and passes them on as a
        /// minimum and maximum for x, then y, then z.
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            double dxMin, dxMax, dyMin, dyMax, dzMin, dzMax;
            this.m_joint.GetLimits(out dxMin, out dxMax, out dyMin, out dyMax, out dzMin, out dzMax);
            return new RGeometricLimits(dxMin, dxMax, dyMin, dyMax, dzMin, dzMax);
        }

        /// <summary>
        /// Uses the same shape dispatch as CreateBeamIDesignInfo, including T = d - 2k for
        /// rectangular beams, but adds the cope data and the slope angle; any other shape yields
        /// the default-constructed info.
        /// </summary>
        private global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesignInfo CreateCopedBeamInfo()
        {
            global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesignInfo design = new global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesignInfo();
            if (this.m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SteelFrameConnectionElements.Design.SectionIInfo info = new SteelFrameConnectionElements.Design.SectionIInfo(this.m_joint.BeamSection, this.m_joint.BeamFlangePosition);
                design = new global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesignInfo(this.m_joint.BeamMaterial, this.CreateCopedInfo(), new SectionDimensionsInfo(info.d, info.bfTop, info.bfBot, info.tfTop, info.tfBot, info.kTop, info.kBot, info.k1, info.tw, info.T), new SectionPropertiesInfo(SectionShapes.I, info.Area, info.Ixx, info.SxxTop, info.SxxBot, info.SyyTop, info.SyyBot, info.Zxx, info.Zyy), this.m_joint.SlopeAngle);
            }
            else if (this.m_joint.BeamSection.Shape == SectionShapes.Rectangular)
            {
                design = new global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesignInfo(this.m_joint.BeamMaterial, this.CreateCopedInfo(), new SectionDimensionsInfo(this.m_joint.BeamSection.d, this.m_joint.BeamSection.bf, this.m_joint.BeamSection.bf, this.m_joint.BeamSection.tf, this.m_joint.BeamSection.tf, this.m_joint.BeamSection.k, this.m_joint.BeamSection.k, this.m_joint.BeamSection.tw, this.m_joint.BeamSection.tw, this.m_joint.BeamSection.d - (2.0 * this.m_joint.BeamSection.k)), new SectionPropertiesInfo(SectionShapes.Rectangular, this.m_joint.BeamSection.Area, this.m_joint.BeamSection.Ixx, this.m_joint.BeamSection.Sxx, this.m_joint.BeamSection.Sxx, this.m_joint.BeamSection.Syy, this.m_joint.BeamSection.Syy, this.m_joint.BeamSection.Zxx, this.m_joint.BeamSection.Zyy), this.m_joint.SlopeAngle);
            }
            return design;
        }

        private global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesign CreateCopedBeamDesign()
        {
            // Built with the joint's support position type and support section depth, together
            // with the builder's own location value.
            return new global::NZSConnectionDesign.NZS3404_1997.Design.CopedBeamDesign(this.m_designLoads, this.m_designer, this.m_designCode, this.CreateCopedBeamInfo(), this.m_joint.SupportPositionType, this.m_joint.SupportSectionD, this.m_location);
        }
    }
}
