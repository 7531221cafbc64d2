/*
 * Builds the shear end-plate design object for a SimpleEndPlateJoint at a given location. The
 * constructor only stores its inputs. CreateDesigner turns the joint's current properties into
 * plate, beam, supporting-member, weld, notch and bolt-group info objects and passes them, with
 * the joint's geometric limits and check flags, to EndPlateDesign. It then registers a callback
 * that writes the optimized bolt gauge, row count, weld size and plate thickness back onto the
 * joint.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.EndPlate;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.Builders
{
    class EndPlateDesignerBuilder
    {
        #region Fields

        readonly int m_location;
        readonly DesignCodeEN m_designCode;
        readonly SimpleEndPlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly SupportBeamDesignLoadsShearConnectionsEN m_designLoads;
        #endregion

        #region Private Methods

        private EndPlateDesignInfo CreateEndPlateDesignInfo()
        {
            return new EndPlateDesignInfo(m_joint.Material, m_joint.EndPlateThickness, m_joint.EndPlateLength, m_joint.EndPlateWidth, m_joint.FullDepthEndPlate,
                m_joint.EndPlateSupportLeV, m_joint.EndPlateSupportLeH, m_joint.DistTopEdge, m_joint.InnerTopBoltBeamFlangeDistance,
                m_joint.FlushExtensionDistance, m_joint.EndPlateSupportHoleType, m_joint.EndPlateSupportVertSlot, m_joint.PosOfConnection);
        }

        private BeamDesignInfo CreateBeamDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo derives separate top and bottom flange widths, thicknesses, k
                // values and section moduli from the section and the beam flange position.
                var profileI = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

                sectionDimensions = new SectionDimensionsInfo(profileI.d, profileI.bfTop, profileI.bfBot, profileI.tfTop, profileI.tfBot,
                    profileI.kTop, profileI.kBot, profileI.k1, profileI.tw, profileI.T);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, profileI.Area, profileI.Ixx, profileI.Iyy, profileI.SxxTop,
                    profileI.SxxBot, profileI.SyyTop, profileI.SyyBot, profileI.Zxx, profileI.Zyy);

            }
            else if (m_joint.BeamSection.Shape == SectionShapes.H)
            {
                // An H section is treated as symmetric: the same bf, tf and k fill both top and
                // bottom slots, and the last value is d minus twice k; for d = 300 and k = 30 that
                // is 300 − 60 = 240.
                sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                           m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                           m_joint.BeamSection.tw, m_joint.BeamSection.d - 2.0 * m_joint.BeamSection.k);

                // Sxx and Syy are each passed twice, as top and bottom moduli, matching the
                // symmetric treatment of dimensions above.
                sectionProperties = new SectionPropertiesInfo(SectionShapes.H, m_joint.BeamSection.Area,
                    m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

            }

            return new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties, m_joint.SkewAngle, m_joint.SlopeAngle,
                0.0, 0.0, 0.0, m_joint.DistTopGirder, m_joint.HorizontalEccentricity, m_joint.CenteredMembers);
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportPositionType,
                m_joint.SupportHoleType, m_joint.SupportVertSlot, m_joint.SupportFlangePosition);
        }

        /// <summary>
        /// Column and row counts and spacings come from the joint's support-side end-plate
        /// properties, paired with the support bolt's diameter, thread pitch, width across corners,
        /// area and grade.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.EndPlateSupportNcol, m_joint.EndPlateSupportNrow, m_joint.BoltsSupport.Diameter,
                m_joint.BoltsSupport.PitchOfThread, m_joint.BoltsSupport.WidthAcrossCorners, m_joint.BoltsSupport.Area, m_joint.EndPlateSupportSpaV,
                m_joint.EndPlateSupportSpaH, m_joint.BoltsSupport.Grade);
        }

        private WeldDesignInfo CreateWeldDesignInfo()
        {
            return new WeldDesignInfo(m_joint.BeamWeldSize);
        }

        private NotchDesignInfo CreateNotchDesignInfo()
        {
            return new NotchDesignInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        #endregion
        #region Public Methods

        public EndPlateDesignerBuilder(SimpleEndPlateJoint joint, SupportBeamDesignLoadsShearConnectionsEN designLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, DesignParametersEN designParameters, int location)
        {
            m_joint = joint;
            m_designLoads = designLoads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_location = location;
        }

        /// <summary>
        /// Every call builds new info objects from the joint's current values, so changes made to
        /// the joint before the call reach the new design; geometric limits come from the joint's
        /// own CreateGeometricLimits.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EndPlateDesign design = new EndPlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, m_joint.CreateGeometricLimits(), m_joint.SupportPositionType,
            m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, m_location, CreateEndPlateDesignInfo(), CreateBeamDesignInfo(), CreateSupportingMemberDesignInfo(),
            CreateWeldDesignInfo(), CreateNotchDesignInfo(), CreateBoltDesignInfo());

            // After optimization, the design's bolt gauge, row count, weld size and plate
            // thickness overwrite the joint properties they were read from: EndPlateSupportSpaH
            // and EndPlateSupportNrow through the bolt-group info, BeamWeldSize through the weld
            // info and EndPlateThickness through the plate info.
            design.AfterOptimization = () =>
            {
                m_joint.EndPlateSupportSpaH = design.BoltGauge;
                m_joint.EndPlateSupportNrow = design.BoltsRows;
                m_joint.BeamWeldSize = design.WeldSize;
                m_joint.EndPlateThickness = design.PlateThickness;
            };
            return design;
        }
        #endregion
    }
}
