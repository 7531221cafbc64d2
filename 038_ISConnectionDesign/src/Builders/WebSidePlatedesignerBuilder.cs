/*
 * Builds a web side plate design for the IS 800:2007 code from a single plate joint. Each private
 * factory method copies one group of joint properties into an info object: plate, bolts, beam
 * section, support, weld, notch, geometric limits and optimizable values. CreateDesigner reads the
 * joint at call time and passes all these objects, together with the loads, designer, optimizer,
 * code and design parameters, to the WebSidePlateDesign constructor. It then subscribes to the
 * design's AfterOptimization event so the optimized plate thickness, bolt counts and weld size are
 * written back onto the joint.
 */
using System;
using System.Runtime.CompilerServices;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.IS800_07.DesignCode;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using ISConnectionDesign.IS800_07.Design.WebSidePlate;
using ISConnectionDesign.IS800_07.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.Loads;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;

namespace ISConnectionDesign.Builders
{
    internal class WebSidePlateDesignerBuilder
    {
        // Private fields
        private int m_location;
        private readonly DesignCodeIS m_designCode;
        private readonly SinglePlateJoint m_joint;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly SupportBeamDesignLoadsShearConnectionsIS m_designLoads;
        private readonly DesignParametersIS m_designParameters;
        /// <summary>
        /// Assigned by CreateDesigner; the AfterOptimization handler reads the optimized values
        /// from whatever instance this field holds when the event fires.
        /// </summary>
        private WebSidePlateDesign m_webSidePlateDesignIS;

        // Private methods
        private WebSidePlateDesignInfo CreateWebSidePlateDesignInfo()
        {
            // Collects the plate material, edge distances, distances to the top edge and girder,
            // hole type and slot direction, connection position and stiffener setting from the
            // joint.
            return new WebSidePlateDesignInfo(m_joint.Material, 
                m_joint.SinglePlateLeV, m_joint.SinglePlateLeH, m_joint.DistTopEdge, 
                m_joint.DistTopGirder, 
                m_joint.SinglePlateHoleType, m_joint.SinglePlateVertSlot, 
                m_joint.PosOfConnection, m_joint.StiffenPlate, false);
        }

        private BeamDesignInfo CreateBeamDesignInfo()
        {
            // Section info
            SectionDimensionsInfo beamSectionDimensionsInfo = new SectionDimensionsInfo();
            SectionPropertiesInfo beamSectionPropertiesInfo = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // SectionIInfo supplies separate top and bottom flange values, which for a
                // built-up section depend on BeamFlangePosition.
                SectionIInfo sectionInfo = new SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                beamSectionDimensionsInfo = new SectionDimensionsInfo(sectionInfo.d,
                    sectionInfo.bfTop, sectionInfo.bfBot,
                    sectionInfo.tfTop, sectionInfo.tfBot,
                    sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1,
                    sectionInfo.tw, sectionInfo.T);
                beamSectionPropertiesInfo = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area,
                    sectionInfo.Ixx, sectionInfo.Iyy,
                    sectionInfo.SxxTop, sectionInfo.SxxBot,
                    sectionInfo.SyyTop, sectionInfo.SyyBot,
                    sectionInfo.Zxx, sectionInfo.Zyy);
            }
            else if (m_joint.BeamSection.Shape == SectionShapes.C)
            {
                // A channel gets the same flange width, flange thickness and k for top and bottom.
                // The last argument is d - 2k, for example d = 300 and k = 25 gives 250.
                beamSectionDimensionsInfo = new SectionDimensionsInfo(
                    m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                     m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                     m_joint.BeamSection.k, m_joint.BeamSection.k,
                     m_joint.BeamSection.tw, m_joint.BeamSection.tw,
                     m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // The channel's single Sxx and Syy values fill both the top and bottom elastic
                // modulus slots.
                beamSectionPropertiesInfo = new SectionPropertiesInfo(SectionShapes.C,
                     m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Iyy,
                     m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                     m_joint.BeamSection.Syy, m_joint.BeamSection.Syy,
                     m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
            }

            return new BeamDesignInfo(m_joint.BeamMaterial, beamSectionDimensionsInfo, beamSectionPropertiesInfo, m_joint.SkewAngle, m_joint.SlopeAngle,
            m_joint.BeamLeH, m_joint.BeamLeV, 0, 0, 0,
                              m_joint.DistTopGirder, m_joint.Setback, m_joint.HorizontalEccentricity,
                              m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
        }

        private SupportingMemberDesignInfo CreateSupportingMemberDesignInfo()
        {
            return new SupportingMemberDesignInfo(m_joint.SupportSection, m_joint.SupportMaterial, m_joint.SupportFlangePosition);
        }

      
            private WebSidePlateWeldDesignInfo CreateWeldDesignInfo()
        {
            return new WebSidePlateWeldDesignInfo(m_joint.SinglePlateWeld);
        }

        private BoltGroupDesignInfo CreateBoltDesignInfo()
        {
            // Bolt diameter, area and grade come from the joint's plate bolt, and the spacings
            // come from the single plate settings.
            return new BoltGroupDesignInfo(m_joint.DistanceBoltLineWeldLine,
                        m_joint.BoltsPlate.Diameter,
                        m_joint.BoltsPlate.Area,
                        m_joint.SinglePlateSpaV,m_joint.SinglePlateSpaH,m_joint.BoltsPlate.Grade);
        }

        private NotchDesignInfo CreateNotchDesignInfo()
        {
            return new NotchDesignInfo(m_joint.TopCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeDepth, m_joint.BottomCopeLength);
        }

        /// <summary>
        /// GetLimits fills six out values, which are forwarded in the same order to
        /// RGeometricLimits.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            Double limLongEnd; Double limTransvEnd; Double limLongMid; Double limTransvMid;
            Double col_gap; Double row_gap;
            m_joint.GetLimits(out limLongEnd,
                                     out limTransvEnd,
                                     out limLongMid,
                                     out limTransvMid,
                                     out col_gap,
                                     out row_gap);
            return new RGeometricLimits(limLongEnd, limTransvEnd, limLongMid, limTransvMid, col_gap, row_gap);
        }

        private WebSidePlateOptimizableDesignInfo CreateOptimizableParameters()
        {
            // These four values are the joint's current plate thickness, bolt columns, bolt rows
            // and weld size. The AfterOptimization handler writes these same four properties back
            // to the joint.
            return new WebSidePlateOptimizableDesignInfo(m_joint.SinglePlateTp, m_joint.SinglePlateNcol, m_joint.SinglePlateNrow, m_joint.SinglePlateWeldSize);
        }

         /// <summary>
         /// Only stores its arguments; no info object is built and the joint is not read until
         /// CreateDesigner runs.
         /// </summary>
         public WebSidePlateDesignerBuilder(SinglePlateJoint joint,
                    SupportBeamDesignLoadsShearConnectionsIS designLoads,
                    ConnectionDesigner designer,
                    SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode,
                    DesignParametersIS designParameters,
                    int location, bool optimize)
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
            // The two compatibility checks are passed as delegates bound to the joint, so the
            // design calls back into the joint's own methods instead of receiving a precomputed
            // result.
            m_webSidePlateDesignIS = new WebSidePlateDesign(m_designLoads, m_designer,
                m_optimizer, m_designCode, CreateWebSidePlateDesignInfo(), CreateBoltDesignInfo(),
                CreateBeamDesignInfo(), CreateSupportingMemberDesignInfo(),
                CreateWeldDesignInfo(), CreateNotchDesignInfo(), CreateOptimizableParameters(),
                CreateGeometricLimits(), m_joint.SupportPositionType, new GetBooleanDelegate(m_joint.CheckMembersCompatibility), new GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                m_designParameters.ConsiderSlipResistanceAtBeam, m_joint.IsBeamEndInsideSupport, m_location);


            // Copies the optimizer's chosen plate thickness, bolt columns, bolt rows and weld size
            // back onto the joint, so the joint reflects the optimized design rather than its
            // initial input.
            m_webSidePlateDesignIS.AfterOptimization += () => {
                m_joint.SinglePlateTp = m_webSidePlateDesignIS.PlateThickness;
                m_joint.SinglePlateNcol = m_webSidePlateDesignIS.BoltsColumns;
                m_joint.SinglePlateNrow = m_webSidePlateDesignIS.BoltsRows;
                m_joint.SinglePlateWeldSize = m_webSidePlateDesignIS.WeldSize;
            };

            // The caller receives the design only through IDesign; the builder keeps the concrete
            // instance for the handler above.
            return m_webSidePlateDesignIS;

           
        }
    }
}
