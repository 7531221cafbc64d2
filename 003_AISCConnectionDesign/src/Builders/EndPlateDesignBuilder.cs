/*
 * Assembles an AISC end-plate shear connection designer from one EndPlateJoint and its LoadsV2Ax
 * load set. CreateDesigner first builds a load cursor from the load descriptions and types. That
 * cursor goes both into the AISC360_05_DesignObjects (designer, optimizer, design code) and into
 * the load conversion. The helpers then gather beam, support, plate, cope, bolt, weld, limit and
 * optimizable info from the joint's current properties. An AfterOptimization callback writes the
 * optimized plate length, thickness, bolt rows and weld sizes back into that same joint, so the
 * joint is read before design and changed after it.
 */
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.EndPlate;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;
using System;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Each Create* helper reads the stored joint and loads when CreateDesigner calls it, so the
    /// designer reflects the joint's property values at that moment.
    /// </summary>
    internal class EndPlateDesignBuilder
    {
        #region Fields

        private LoadsV2Ax m_loads;
        private EndPlateJoint m_joint;
        private DesignParametersAISC m_designParameters;
        /// <summary>
        /// Used only to build the AISC360_05_DesignObjects.
        /// </summary>
        private DesignConfiguration m_configuration;

        #endregion


        #region Methods

        /// <summary>
        /// Repackages the six limits the joint reports through out parameters, keeping the order
        /// dc1, dc2, ct, cb, webT, webB.
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            double dc1Limit, dc2Limit, ctLimit, cbLimit, webTLimit, webBLimit;
            m_joint.GetLimits(out dc1Limit, out dc2Limit, out ctLimit, out cbLimit, out webTLimit, out webBLimit);
            return new RGeometricLimits(dc1Limit, dc2Limit, ctLimit, cbLimit, webTLimit, webBLimit);
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Only stores the arguments; every info object is built later, inside CreateDesigner.
        /// </summary>
        public EndPlateDesignBuilder(DesignConfiguration configuration, LoadsV2Ax loads, EndPlateJoint joint, DesignParametersAISC designParameters)
        {
            m_configuration = configuration;
            m_loads = loads;
            m_joint = joint;
            m_designParameters = designParameters;
        }

        #endregion


        #region Public

        /// <summary>
        /// Builds a new designer on every call. The joint is only updated when the returned
        /// EndPlateDesignAISC invokes AfterOptimization.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // The cursor spans m_loads.Count load cases. Descriptions and load types are supplied
            // as index-based callbacks, with each LoadType cast to DesignLoadType, and the
            // seismic-provisions flag is passed through.
            LoadsCursor loadCursor = AISCLoadConversor.CreateLoadCursor(m_loads.Count,
                                            loadIndex => m_loads.Description[loadIndex],
                                            m_designParameters.SeismicProvisions,
                                            loadIndex => (DesignLoadType)m_loads.LoadType[loadIndex]);

            // This cursor also feeds CreateSupportBeamLoads, so the design objects and the
            // converted loads work over the same load cases.
            AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadCursor);
            // All info objects are built from the joint's current values.
            // CreateOptimizableParameters supplies the starting thickness, rows, weld sizes and
            // length that AfterOptimization later writes back.
            EndPlateDesignAISC m_endPlateDesign = new EndPlateDesignAISC(CreateSupportBeamLoads(loadCursor),
                                                                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, m_designParameters,
                                                                CreateBeamDesignInfo(), CreateSupportDesignInfo(), CreateEndPlateDesignInfo(), CreateCopedDesignInfo(),
                                                                CreateBoltGroupDesignInfo(), CreateBeamWeldDesignInfo(), CreateSupportWeldDesignInfo(),
                                                                m_joint.SupportPositionType, GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam,
                                                                CreateOptimizableParameters());

            // The lambda captures the local designer and reads its properties when it runs, so the
            // joint receives the optimized values. The plate length is taken from
            // EndPlateWeldedLength.
            m_endPlateDesign.AfterOptimization = () =>
            {
                m_joint.EndPlateLength = m_endPlateDesign.EndPlateWeldedLength;
                m_joint.EndPlateThickness = m_endPlateDesign.EndPlateThickness;
                m_joint.EndPlateSupportNrow = m_endPlateDesign.SupportBoltRows;
                m_joint.SupportWeldD = m_endPlateDesign.SupportWeldD;
                m_joint.BeamWeldD = m_endPlateDesign.BeamWeldD;
            };


            return m_endPlateDesign;
        }

        /// <summary>
        /// Seeds the optimizable set with the same five joint properties the AfterOptimization
        /// callback overwrites. A second CreateDesigner call therefore starts from the previously
        /// optimized values.
        /// </summary>
        private EndPlateOptimizableParametersInfo CreateOptimizableParameters()
        {
            return new EndPlateOptimizableParametersInfo(m_joint.EndPlateThickness, m_joint.EndPlateSupportNrow,
                                    m_joint.BeamWeldD, m_joint.SupportWeldD, m_joint.EndPlateLength);
        }
        /// <summary>
        /// Beam and support welds share the joint's SideFillet setting and differ only in the weld
        /// definition passed.
        /// </summary>
        private EndPlateWeldDesignInfo CreateBeamWeldDesignInfo()
        {
            return new EndPlateWeldDesignInfo(m_joint.WeldBeam, m_joint.SideFillet);
        }

        private EndPlateWeldDesignInfo CreateSupportWeldDesignInfo()
        {
            return new EndPlateWeldDesignInfo(m_joint.WeldSupport, m_joint.SideFillet);
        }

        /// <summary>
        /// Uses the support-side spacings and column count; the row count travels separately in the
        /// optimizable parameters.
        /// </summary>
        private EndPlateBoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            return new EndPlateBoltGroupDesignInfo(m_joint.BoltsSupport, m_joint.EndPlateSupportSpaV, m_joint.EndPlateSupportSpaH, m_joint.EndPlateSupportNcol);
        }

        private CopedDesignInfo CreateCopedDesignInfo()
        {
            return new CopedDesignInfo(m_joint.TopCopeDepth, m_joint.BottomCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeLength);
        }

        /// <summary>
        /// A setback is computed only for an I-shaped support when the joint is not beam-to-girder;
        /// every other case leaves both values at MathEx.INFINITE.
        /// </summary>
        private EndPlateSupportDesignInfo CreateSupportDesignInfo()
        {
            //Calculo Setback para soportes de ala (hacia el interior de la columna, desplazamiento para evitar el radio de acartelamiento)
            double setbackTop, setbackBottom;

            if (m_joint.SupportPositionType != JointType.BeamToGirder &&
                m_joint.SupportSection.Shape == SectionShapes.I)
            {
                setbackTop = MathEx.INFINITE;
                // Half the gap between the wider flange and the horizontal bolt spacing: bfTop 10,
                // bfBot 8, EndPlateSupportSpaH 5.5 gives (10 − 5.5) / 2 = 2.25. No clamp is
                // applied, so a spacing wider than the flange gives a negative value.
                setbackBottom = (Math.Max(m_joint.SupportSection.bfTop, m_joint.SupportSection.bfBot) - m_joint.EndPlateSupportSpaH) / 2;
            }

            else
            {
                setbackBottom = setbackTop = MathEx.INFINITE;
            }

            return new EndPlateSupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition, m_joint.SupportMaterial,
                                                  m_joint.SupportHoleType, m_joint.SupportVertSlot, setbackTop, setbackBottom);
        }

        /// <summary>
        /// For an I-shaped beam, SectionIInfo resolves separate top and bottom flange values for
        /// the beam's flange position. Any other shape leaves dimensions and properties as
        /// default-constructed instances.
        /// </summary>
        private BeamDesignInfo CreateBeamDesignInfo()
        {
            SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo();
            SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SectionIInfo sectionInfo = new SectionIInfo(m_joint.BeamSection,
                                                             m_joint.BeamFlangePosition);

                // k1 and T are taken as SectionIInfo provides them rather than derived here.
                sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot,
                                                                     sectionInfo.tfTop, sectionInfo.tfBot,
                                                                     sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1,
                                                                     sectionInfo.tw, sectionInfo.T);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot,
                                                                     sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);

            }

            else if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                                                              m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                                                              m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                                                              m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                sectionProperties = new SectionPropertiesInfo(SectionShapes.I, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                                                                       m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

            }

            // The zero arguments and the remaining geometry are positional, so they must stay
            // aligned with the BeamDesignInfo constructor's parameter order.
            return new BeamDesignInfo(m_joint.BeamMaterial,
                                      sectionDimensions,
                                      sectionProperties,
                                      m_joint.SkewAngle,
                                      m_joint.SlopeAngle,
                                      0,
                                      0,
                                      0,
                                      0,
                                      m_joint.DistTopGirder,
                                      0,
                                      m_joint.HorizontalEccentricity,
                                      m_joint.CenteredMembers);
        }

        /// <summary>
        /// Gathers the plate material, width, support edge distances, top-edge distance, hole and
        /// slot settings, and connection types straight from the joint.
        /// </summary>
        private EndPlateDesignInfo CreateEndPlateDesignInfo()
        {
            return new EndPlateDesignInfo(m_joint.Material, m_joint.EndPlateWidth, m_joint.EndPlateSupportLeV,
                                          m_joint.EndPlateSupportLeH, m_joint.DistTopEdge, m_joint.EndPlateSupportHoleType,
                                          m_joint.EndPlateSupportVertSlot, m_joint.BeamConnectionType, m_joint.SupportConnectionType,
                                          m_joint.PosOfConnection);
        }

        /// <summary>
        /// Reuses the cursor created in CreateDesigner and passes the joint and seismic flag to the
        /// conversion.
        /// </summary>
        private SupportBeamDesignLoadsShearConnectionsAISC CreateSupportBeamLoads(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxForShearConnections(loadsCursor, m_loads, m_joint, m_designParameters.SeismicProvisions);
        }
        #endregion
    }
}
