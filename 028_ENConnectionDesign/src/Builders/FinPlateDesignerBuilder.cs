/*
 * Builds the fin-plate shear design object for a SinglePlateJoint. The constructor stores the
 * joint, loads, designer, optimizer, design code, parameters and location. CreateDesigner turns
 * the joint's current properties into fin-plate, bolt-group, beam, supporting-member, notch,
 * optimizable-parameter and geometric-limit objects and passes them to FinPlateDesign, together
 * with the joint's check flags and its beam-end-inside-support flag. A handler added to
 * AfterOptimization copies the optimized plate thickness, bolt columns, bolt rows and weld size
 * back to the joint, so the joint supplies the starting values and receives the results.
 */
using ConnectionDesignFramework;
using ENConnectionDesign.EN1993_05.Design.FinPlate;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design;


namespace ENConnectionDesign.Builders
{
    class FinPlateDesignerBuilder
    {
        #region Fields

        int m_location;
        readonly DesignCodeEN m_designCode;
        readonly DesignParametersEN m_designParameters;
        readonly SinglePlateJoint m_joint;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly SupportBeamDesignLoadsShearConnectionsEN m_designLoads;
        /// <summary>
        /// Set by CreateDesigner and read by the AfterOptimization handler when that handler runs,
        /// so the handler reports the values of whichever design is stored here at that moment.
        /// </summary>
        FinPlateDesign m_finPlateDesignEN;
        #endregion

        #region Private Methods

        private FinPlateDesignInfo CreateFinPlateDesignInfo()
        {
            return new FinPlateDesignInfo(m_joint.Material, m_joint.SinglePlateLeV, m_joint.SinglePlateLeH, m_joint.DistTopEdge, m_joint.DistTopGirder,
                   m_joint.SinglePlateHoleType, m_joint.SinglePlateVertSlot, m_joint.PosOfConnection, m_joint.StiffenPlate);
        }

        private BeamDesignInfo CreateBeamDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo profileI = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);

                sectionDimensions = new SectionDimensionsInfo(profileI.d, profileI.bfTop, profileI.bfBot, profileI.tfTop, profileI.tfBot,
                    profileI.kTop, profileI.kBot, profileI.k1, profileI.tw, profileI.T);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, profileI.Area, profileI.Ixx, profileI.Iyy, profileI.SxxTop,
                    profileI.SxxBot, profileI.SyyTop, profileI.SyyBot, profileI.Zxx, profileI.Zyy);

            }
            else if (m_joint.BeamSection.Shape == SectionShapes.H)
            {
                // The last argument is d − 2k; a section with d = 400 and k = 35 gives 400 − 70 =
                // 330.
                sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                           m_joint.BeamSection.tf, m_joint.BeamSection.tf, m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                           m_joint.BeamSection.tw, m_joint.BeamSection.d - 2.0 * m_joint.BeamSection.k);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.H, m_joint.BeamSection.Area,
                    m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                    m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }

            return new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions, sectionProperties, m_joint.SkewAngle, m_joint.SlopeAngle,
                m_joint.BeamLeH, m_joint.BeamLeV, 0.0, 0.0, 0.0, m_joint.DistTopGirder, m_joint.Setback, m_joint.HorizontalEccentricity,
                m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);
        }

        /// <summary>
        /// The bolt-group info starts from the distance between the bolt line and the weld line,
        /// followed by the plate bolt's diameter, thread pitch and area, the single-plate spacings
        /// and the grade.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.DistanceBoltLineWeldLine, m_joint.BoltsPlate.Diameter, m_joint.BoltsPlate.PitchOfThread, m_joint.BoltsPlate.Area,
                m_joint.SinglePlateSpaV, m_joint.SinglePlateSpaH, m_joint.BoltsPlate.Grade);
        }

        private NotchDesignInfo CreateNotchDesignInfo()
        {
            return new NotchDesignInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        private RGeometricLimits CreateGeometricLimits()
        {
            // The joint reports three min/max pairs through out parameters: top-edge distance,
            // horizontal edge distance and distance to the top of the girder. They are repackaged
            // in the same order.
            m_joint.GetLimits(out double distTopEdgeMin, out double distTopEdgeMax, out double leHMin, out double leHMax, out double distTopGirderMin,
                out double distTopGirderMax);
            return new RGeometricLimits(distTopEdgeMin, distTopEdgeMax, leHMin, leHMax, distTopGirderMin, distTopGirderMax);
        }

        /// <summary>
        /// The joint's current plate thickness, column count, row count and weld size are the
        /// optimizer's starting values, and they are the same four properties the handler below
        /// overwrites.
        /// </summary>
        private FinPlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            return new FinPlateOptimizableDesignInfo(m_joint.SinglePlateTp, m_joint.SinglePlateNcol, m_joint.SinglePlateNrow, m_joint.SinglePlateWeldSize);
        }

        #endregion

        #region Public Methods

        public FinPlateDesignerBuilder(SinglePlateJoint joint, SupportBeamDesignLoadsShearConnectionsEN designLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeEN designCode, DesignParametersEN designParameters, int location, bool optimize)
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
            m_finPlateDesignEN = new FinPlateDesign(m_designLoads, m_designer, m_optimizer, m_designCode, CreateFinPlateDesignInfo(), CreateBoltDesignInfo(), CreateBeamDesignInfo(),
            CreateSupportingMemberDesignInfo(), CreateNotchDesignInfo(), m_designParameters, CreateOptimizableParameters(), CreateGeometricLimits(), m_joint.SupportPositionType,
            m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam, 0, m_joint.IsBeamEndInsideSupport);

            // The += adds this handler alongside any already attached to the event. After
            // optimization, the design's plate thickness, bolt columns, bolt rows and weld size
            // replace the joint's values.
            m_finPlateDesignEN.AfterOptimization += () =>
            {
                m_joint.SinglePlateTp = m_finPlateDesignEN.PlateThickness;
                m_joint.SinglePlateNcol = m_finPlateDesignEN.BoltsColumns;
                m_joint.SinglePlateNrow = m_finPlateDesignEN.BoltsRows;
                m_joint.SinglePlateWeldSize = m_finPlateDesignEN.WeldSize;
            };

            return m_finPlateDesignEN;
        }

        #endregion
    }
}
