/*
 * Turns a double-angle cleat joint into an EN design object for a beam-to-support shear
 * connection. Each private getter reads one group of joint fields (cleats, beam section, support,
 * beam bolts, support bolts, notch, optimizable sizes, geometric limits) and packs them into the
 * value object the design constructor expects. CreateDesigner calls the getters and passes their
 * results, together with the loads, designer, optimizer, design code and location given to the
 * constructor, to DoubleAngleCleatsDesign. The joint is shared state in both directions: the
 * getters read it while the designer is built, and an AfterOptimization handler later writes the
 * chosen angle section and bolt row counts back into it.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using ENDeisgn = ENConnectionDesign.EN1993_05.Design;

namespace ENConnectionDesign.Builders
{
    using ConnectionDesignFramework.Joint;

    /// <summary>
    /// Only stores the joint and the shared design services; nothing is read from the joint until
    /// CreateDesigner runs, so changes made to the joint before that call are picked up.
    /// </summary>
    internal class DoubleAngleCleatsDesignerBuilder
    {
        /// <summary>
        /// Source of every geometric, material and bolt value the getters read, and the object the
        /// AfterOptimization handler updates, so the caller sees optimized values through its own
        /// reference to the joint.
        /// </summary>
        private readonly ClipAngleJoint m_joint;
        private readonly SupportBeamDesignLoadsShearConnectionsEN m_designLoads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly EN1993_05.DesignCode.DesignCodeEN m_designCodeEN;
        private readonly DesignParametersEN m_designParameters;
        /// <summary>
        /// Passed unchanged as the last argument of the DoubleAngleCleatsDesign constructor.
        /// </summary>
        private readonly int m_location;

        #region Process designer data

        private SectionIInfo GetBeamSectionInfo()
        {
            return new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
        }

        private RGeometricLimits GetConnectorLimits()
        {
            // GetLimits hands back six values through out parameters, and they are forwarded in
            // the same order to RGeometricLimits, so the two argument lists must stay aligned.
            m_joint.GetLimits(out var lv1, out var lh1, out var lvn, out var lhn, out var plv, out var plh);
            return new RGeometricLimits(lv1, lh1, lvn, lhn, plv, plh);
        }

        /// <summary>
        /// Support-leg bolt group: the column count and vertical spacing come from the AngleSupport
        /// fields and the bolt properties from BoltsSupport; the argument that the beam-leg version
        /// fills with AngleBeamSpaH is 0 here.
        /// </summary>
        private ENDeisgn.DoubleAngleCleats.BoltGroupDesignInfo GetSupportBoltsDesignInfo()
        {
            return new ENDeisgn.DoubleAngleCleats.BoltGroupDesignInfo(m_joint.AngleSupportNcol,
                m_joint.BoltsSupport.Diameter,
                             m_joint.BoltsSupport.Area,
                             m_joint.BoltsSupport.PitchOfThread,
                             m_joint.AngleSupportSpaV,
                             0,
                             m_joint.BoltsSupport.Grade,
                             m_joint.BoltsSupport.WasherDiameter,
                             m_joint.BoltsSupport.WidthAcrossCorners);
        }

        /// <summary>
        /// Beam-leg bolt group, built in the same argument order as the support version but with
        /// both the vertical and the horizontal spacing taken from the joint.
        /// </summary>
        private ENDeisgn.DoubleAngleCleats.BoltGroupDesignInfo GetBeamBoltsDesignInfo()
        {
            return new ENDeisgn.DoubleAngleCleats.BoltGroupDesignInfo(m_joint.AngleBeamNcol,
                m_joint.BoltsBeam.Diameter,
                             m_joint.BoltsBeam.Area,
                             m_joint.BoltsBeam.PitchOfThread,
                             m_joint.AngleBeamSpaV,
                             m_joint.AngleBeamSpaH,
                             m_joint.BoltsBeam.Grade,
                             m_joint.BoltsBeam.WasherDiameter,
                             m_joint.BoltsBeam.WidthAcrossCorners);
        }

        private ENDeisgn.DoubleAngleCleats.SupportDesignInfo GetSupportDesignInfo()
        {
            return new ENDeisgn.DoubleAngleCleats.SupportDesignInfo(m_joint.SupportSection,
                               m_joint.SupportMaterial,
                               m_joint.SupportLeV,
                               m_joint.SupportLeH,
                               m_joint.SupportHoleType,
                               m_joint.SupportVertSlot,
                               m_joint.SupportFlangePosition);
        }

        /// <summary>
        /// Edge distances, hole types and slot flags are passed in pairs, beam leg first and
        /// support leg second; swapping the order would silently mix up the two legs.
        /// </summary>
        private ENDeisgn.DoubleAngleCleats.CleatsDesignInfo GetCleatsDesignInfo()
        {
            return new ENDeisgn.DoubleAngleCleats.CleatsDesignInfo(m_joint.Material,
                               m_joint.AngleBeamLeV,
                               m_joint.AngleBeamLeH,
                               m_joint.AngleSupportLeV,
                               m_joint.AngleSupportLeH,
                               m_joint.AngleBeamHoleType,
                               m_joint.AngleSupportHoleType,
                               m_joint.AngleBeamVertSlot,
                               m_joint.AngleSupportVertSlot,
                               m_joint.PosOfConnection,
                               m_joint.DistTopEdge,
                               m_joint.DistTopGirder);
        }

        private ENDeisgn.BeamDesignInfo GetBeamDesignInfo()
        {
            ENDeisgn.SectionDimensionsInfo sectionDimensions = default;
            ENDeisgn.SectionPropertiesInfo sectionProperties = default;

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                var beamSectionInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

                sectionDimensions = new ENDeisgn.SectionDimensionsInfo(
                    beamSectionInfo.d,
                    beamSectionInfo.bfTop,
                    beamSectionInfo.bfBot,
                    beamSectionInfo.tfTop,
                    beamSectionInfo.tfBot,
                    beamSectionInfo.kTop,
                    beamSectionInfo.kBot,
                    beamSectionInfo.k1,
                    beamSectionInfo.tw,
                    beamSectionInfo.T);

                sectionProperties = new ENDeisgn.SectionPropertiesInfo(SectionShapes.I,
                                                                  beamSectionInfo.Area,
                                                                  beamSectionInfo.Ixx,
                                                                  beamSectionInfo.Iyy,
                                                                  beamSectionInfo.SxxTop,
                                                                  beamSectionInfo.SxxBot,
                                                                  beamSectionInfo.SyyTop,
                                                                  beamSectionInfo.SyyBot,
                                                                  beamSectionInfo.Zxx,
                                                                  beamSectionInfo.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.Generic)
            {
                // A generic section carries one flange width, thickness and k, so each is repeated
                // for top and bottom, tw fills both the k1 and tw positions, and the last value is
                // d - 2k; for example d = 300 and k = 25 give 250.
                sectionDimensions = new ENDeisgn.SectionDimensionsInfo(
                    m_joint.BeamSection.d,
                    m_joint.BeamSection.bf,
                    m_joint.BeamSection.bf,
                    m_joint.BeamSection.tf,
                    m_joint.BeamSection.tf,
                    m_joint.BeamSection.k,
                    m_joint.BeamSection.k,
                    m_joint.BeamSection.tw,
                    m_joint.BeamSection.tw,
                    m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                // Sxx and Syy likewise fill both the top and the bottom section modulus positions.
                sectionProperties = new ENDeisgn.SectionPropertiesInfo(SectionShapes.Generic,
                                                   m_joint.BeamSection.Area,
                                                   m_joint.BeamSection.Ixx,
                                                   m_joint.BeamSection.Iyy,
                                                   m_joint.BeamSection.Sxx,
                                                   m_joint.BeamSection.Sxx,
                                                   m_joint.BeamSection.Syy,
                                                   m_joint.BeamSection.Syy,
                                                   m_joint.BeamSection.Zxx,
                                                   m_joint.BeamSection.Zyy);
            }

            // Three positional arguments are fixed at 0; all other beam data (skew and slope
            // angles, edge distances, setback, eccentricity, hole data, centering flag) is copied
            // straight from the joint.
            ENDeisgn.BeamDesignInfo beam = new ENDeisgn.BeamDesignInfo(m_joint.BeamMaterial,
                                                       sectionDimensions,
                                                       sectionProperties,
                                                       m_joint.SkewAngle,
                                                       m_joint.SlopeAngle,
                                                       m_joint.BeamLeH,
                                                       m_joint.BeamLeV,
                                                       0,
                                                       0,
                                                       0,
                                                       m_joint.DistTopGirder,
                                                       m_joint.Setback,
                                                       m_joint.HorizontalEccentricity,
                                                       m_joint.BeamHoleType,
                                                       m_joint.BeamVertSlot,
                                                       m_joint.CenteredMembers
                                                    );
            return beam;
        }

        private ENDeisgn.NotchDesignInfo GetNotchDesignInfo()
        {
            // Top and bottom cope depth and length pass straight through; this method does not
            // check whether the beam is actually coped.
            return new ENDeisgn.NotchDesignInfo(
                m_joint.TopCopeDepth, m_joint.TopCopeLength,
                    m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        private ENDeisgn.DoubleAngleCleats.DoubleAngleCleatsOptimizableDesignInfo GetOptimizableDesignInfo()
        {
            // Only the angle section and the two row counts are offered to the optimizer, which
            // are the same three values the AfterOptimization handler writes back to the joint.
            return new ENDeisgn.DoubleAngleCleats.DoubleAngleCleatsOptimizableDesignInfo(
                m_joint.Section, m_joint.AngleBeamNrow, m_joint.AngleSupportNrow);
        }

        #endregion



        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleAngleCleatsDesignerBuilder"/> class.
        /// </summary>
        public DoubleAngleCleatsDesignerBuilder(ClipAngleJoint joint,
            SupportBeamDesignLoadsShearConnectionsEN designLoads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            EN1993_05.DesignCode.DesignCodeEN designCodeEN,
            DesignParametersEN designParameters,
            int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCodeEN = designCodeEN;
            m_designParameters = designParameters;
            m_location = location;
        }

        /// <summary>
        /// Builds all info objects first and then the design; every call creates a new design
        /// object with its own handler attached.
        /// </summary>
        public ConnectionDesignFramework.Framework.IDesign CreateDesigner()
        {
            var cleatsInfo = GetCleatsDesignInfo();
            var beamInfo = GetBeamDesignInfo();
            var supportInfo = GetSupportDesignInfo();
            var beamBoltsInfo = GetBeamBoltsDesignInfo();
            var supportBoltsInfo = GetSupportBoltsDesignInfo();
            var notchDesignInfo = GetNotchDesignInfo();

            var designer = new ENDeisgn.DoubleAngleCleats.DoubleAngleCleatsDesign(
            m_designLoads,
            m_designer,
            m_optimizer,
            m_designCodeEN,
            cleatsInfo,
            beamInfo,
            supportInfo,
            beamBoltsInfo,
            supportBoltsInfo,
            notchDesignInfo,
            m_joint.SupportPositionType,
            GetOptimizableDesignInfo(),
            GetConnectorLimits(),
            m_joint.CheckMembersCompatibility,
            m_joint.CheckConnectorFitInBeam,
            m_location);

            // Runs once the optimizer has finished: the chosen angle section and the beam and
            // support bolt row counts are copied onto the joint, and because the handler captures
            // both the design object and m_joint it always updates the joint held by this builder.
            designer.AfterOptimization += delegate ()
            {
                m_joint.Section = designer.AngleSection;
                m_joint.AngleBeamNrow = designer.BeamBoltsRows;
                m_joint.AngleSupportNrow = designer.SupportBoltsRows;
            };

            return designer;
        }
    }
}
