/*
 * Assembles AISC through-plate designers for a ThroughPlateJoint, one per load set.
 * CreateDesignerBCF uses the LoadsV2AxCAxCM3 loads held in m_loadsBFC, and CreateDesignerBCW uses
 * the LoadsV2AxCAxCM2 loads in m_loadsBCW. Each path builds a load cursor from its set and hands
 * it to AISC360_05_DesignObjects and to the matching AISCLoadConversor routine. Both paths share
 * the beam, support, plate, cope, weld, bolt, optimizable and limit info built from the joint's
 * current values. The through plate is described as a single plate of type Stiffener, connected on
 * both sides of the support web. Each designer's AfterOptimization callback writes into the shared
 * joint, so whichever designer optimizes last leaves its results there.
 */
using General.Core;
using General.Data;
using MathExtensions;
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.AISC360.Design.ThroughPlate;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Holds both load sets side by side; nothing here chooses between them, so the caller decides
    /// which designer to build.
    /// </summary>
    internal class ThroughPlateDesignBuilder
    {
        #region Fields

        private DesignConfiguration m_configuration;
        /// <summary>
        /// Receives the constructor's loadsBCF argument; only the BCF helpers read it.
        /// </summary>
        private LoadsV2AxCAxCM3 m_loadsBFC;
        /// <summary>
        /// Read only by the BCW cursor and the BCW load conversion.
        /// </summary>
        private LoadsV2AxCAxCM2 m_loadsBCW;
        private ThroughPlateJoint m_joint;
        /// <summary>
        /// Supplies the design code and seismic flag to the cursors and design objects, and is
        /// passed whole to both load conversions.
        /// </summary>
        private DesignParametersAISC m_designParameters;

        #endregion

        #region Methods

        /// <summary>
        /// Converts the CM3 load set over the cursor created in CreateDesignerBCF. The full design
        /// parameters object is passed, not only the seismic flag.
        /// </summary>
        private SupportBeamDesignLoadsSinglePlateAISC CreateSupportBeamLoadsBCF(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxCAxCM3(loadsCursor, m_loadsBFC, m_joint, m_designParameters);
        }

        /// <summary>
        /// The CM2 counterpart of CreateSupportBeamLoadsBCF, using the cursor from
        /// CreateDesignerBCW.
        /// </summary>
        private SupportBeamDesignLoadsSinglePlateAISC CreateSupportBeamLoadsBCW(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxCAxCM2(loadsCursor, m_loadsBCW, m_joint, m_designParameters);
        }

        /// <summary>
        /// Each cursor spans its own set's Count, so the two designers can cover different numbers
        /// of load cases. Load types are cast to DesignLoadType per index.
        /// </summary>
        private LoadsCursor CreateLoadsCursorBCF()
        {
            return AISCLoadConversor.CreateLoadCursor(m_loadsBFC.Count,
                            loadIndex => m_loadsBFC.Description[loadIndex],
                            m_designParameters.SeismicProvisions,
                            loadIndex => (DesignLoadType)m_loadsBFC.LoadType[loadIndex]);
        }

        /// <summary>
        /// Same construction as the BCF cursor, but it reads the descriptions and types of
        /// m_loadsBCW.
        /// </summary>
        private LoadsCursor CreateLoadsCursorBCW()
        {
            return AISCLoadConversor.CreateLoadCursor(m_loadsBCW.Count,
                            loadIndex => m_loadsBCW.Description[loadIndex],
                            m_designParameters.SeismicProvisions,
                            loadIndex => (DesignLoadType)m_loadsBCW.LoadType[loadIndex]);
        }

        /// <summary>
        /// Starts from a default BeamDesignInfo, which is returned unchanged when the beam section
        /// is not I-shaped.
        /// </summary>
        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            BeamDesignInfo beamDesignInfo = new BeamDesignInfo();

            if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                // Geometry is resolved for the beam's flange position, giving separate top and
                // bottom flange widths, thicknesses and k values.
                SectionIInfo sectionInfo = new SectionIInfo(m_joint.BeamSection,
                                                                 m_joint.BeamFlangePosition);

                SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo(sectionInfo.d, sectionInfo.bfTop, sectionInfo.bfBot,
                                                                                     sectionInfo.tfTop, sectionInfo.tfBot,
                                                                                     sectionInfo.kTop, sectionInfo.kBot, sectionInfo.k1,
                                                                                     sectionInfo.tw, sectionInfo.T);

                SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo(SectionShapes.I, sectionInfo.Area, sectionInfo.Ixx, sectionInfo.SxxTop, sectionInfo.SxxBot, sectionInfo.SyyTop, sectionInfo.SyyBot, sectionInfo.Zxx, sectionInfo.Zyy);


                // This call carries the beam-side plate edge distances from the connector, plus
                // setback, bolt eccentricity, beam hole type and vertical slot. The zero arguments
                // are positional and must stay in place.
                beamDesignInfo = new BeamDesignInfo(m_joint.BeamMaterial,
                                                         sectionDimensions,
                                                         sectionProperties,
                                                         m_joint.SkewAngle,
                                                         m_joint.SlopeAngle,
                                                         m_joint.Connector.BeamPlateLeH,
                                                         m_joint.Connector.BeamPlateLeV,
                                                         0,
                                                         0,
                                                         0,
                                                         0,
                                                         m_joint.DistTopGirder,
                                                         m_joint.Setback,
                                                         m_joint.BoltsEccentricity,
                                                         m_joint.HorizontalEccentricity,
                                                         m_joint.BeamHoleType,
                                                         m_joint.BeamVertSlot,
                                                         m_joint.CenteredMembers);


            }

            else if (m_joint.BeamSection.Shape == SectionShapes.I)
            {
                SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf,
                                                                                          m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                                                                                          m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw,
                                                                                          m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);

                SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo(SectionShapes.I, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx,
                                                                                              m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);

                beamDesignInfo = new BeamDesignInfo(m_joint.BeamMaterial,
                                                        sectionDimensions,
                                                        sectionProperties,
                                                        m_joint.SkewAngle,
                                                        m_joint.SlopeAngle,
                                                        m_joint.Connector.BeamPlateLeH,
                                                        m_joint.Connector.BeamPlateLeV,
                                                        0,
                                                        0,
                                                        0,
                                                        0,
                                                        m_joint.DistTopGirder,
                                                        m_joint.Setback,
                                                        m_joint.BoltsEccentricity,
                                                        m_joint.HorizontalEccentricity,
                                                        m_joint.BeamHoleType,
                                                        m_joint.BeamVertSlot,
                                                        m_joint.CenteredMembers);

            }

            return beamDesignInfo;
        }

        /// <summary>
        /// The flange position is fixed at CenteredOnWeb and the connector position at
        /// BothSides_Web; the joint's own settings are not consulted for these two. Only the
        /// element type comes from the connector.
        /// </summary>
        private SupportDesignInfo CreateSupportDesignInfo()
        {
            return new SupportDesignInfo(m_joint.SupportSection,
                                            BuiltUpIFlangePosition.CenteredOnWeb,
                                            m_joint.SupportMaterial,
                                            m_joint.Connector.SupportElementType,
                                            ConnectorPosition.BothSides_Web);
        }

        /// <summary>
        /// Describes the through plate to the single-plate design as a Stiffener type. Its width
        /// comes from the beam-side shear plate and DoubleConnector from the connector. The two
        /// false flags are positional.
        /// </summary>
        private SinglePlateDesignInfo CreateThroughPlateDesignInfo()
        {
            return new SinglePlateDesignInfo(m_joint.EccentrictyCalcMethod,
                                             SinglePlateTypes.Stiffener,
                                             m_joint.Material,
                                             m_joint.ThroughPlateHoleType,
                                             m_joint.ThroughPlateVertSlot,
                                             m_joint.PosOfConnection,
                                             m_joint.BeamConnectionType,
                                             m_joint.SupportConnectionType,
                                             m_joint.ThroughPlateLeV,
                                             m_joint.ThroughPlateLeH,
                                             m_joint.DistanceBoltLineWeldLine,
                                             m_joint.BoltsEccentricity,
                                             m_joint.DistTopEdge,
                                             m_joint.Connector.ShearPlateBeam.Width,
                                             false,
                                             m_joint.Connector.DoubleConnector,
                                             false);
        }

        /// <summary>
        /// Cope dimensions are read from the connector in the order dc1, dc2, ct, cb, the same
        /// order GetConnectorLimits uses for the matching limits.
        /// </summary>
        private CopedDesignInfo CreateCopedDesignInfo()
        {
            return new CopedDesignInfo(m_joint.Connector.BeamCopedDc1,
                                            m_joint.Connector.BeamCopedDc2,
                                            m_joint.Connector.BeamCopedCt,
                                            m_joint.Connector.BeamCopedCb);
        }

        /// <summary>
        /// The through-plate weld is arranged as the single plate's support weld. The side fillet setting comes
        /// from the support-side shear plate.
        /// </summary>
        private WeldDesignInfo CreateWeldDesignInfo()
        {
            // The trailing zeros are passed as positional values alongside the arrangement type
            // and side-fillet flag.
            return new WeldDesignInfo(m_joint.ThroughPlateWeld,
                                        FilletArrangeType.SinglePlateW,
                                        m_joint.Connector.ShearPlateSupport.SideFillet,
                                        0,
                                        0);
        }

        /// <summary>
        /// Uses the plate bolt definition and through-plate spacings. Row and column counts travel
        /// separately through CreateOptimizableDesignInfo, because the optimizer may change them.
        /// </summary>
        private BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            return new BoltGroupDesignInfo(m_joint.BoltsPlate,
                                           m_joint.ThroughPlateSpaV,
                                           m_joint.ThroughPlateSpaH);
        }

        /// <summary>
        /// Seeds the optimizer with the through-plate weld size, the beam-side shear plate weld
        /// size, rows, columns and thickness. The callbacks write back all of these except the
        /// beam-side weld size.
        /// </summary>
        private OptimizableDesignInfo CreateOptimizableDesignInfo()
        {
            return new OptimizableDesignInfo(m_joint.ThroughPlateWeldD,
                                            m_joint.Connector.ShearPlateBeam.WeldD,
                                            m_joint.ThroughPlateNrow,
                                            m_joint.ThroughPlateNcol,
                                            m_joint.ThroughPlateTp);
        }

        /// <summary>
        /// Limits come from the connector rather than the joint, and are repackaged in the order
        /// dc1, dc2, ct, cb, webT, webB.
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            m_joint.Connector.GetLimits(out double dc1Limit, out double dc2Limit, out double ctLimit, out double cbLimit, out double webTLimit, out double webBLimit);
            return new RGeometricLimits(dc1Limit, dc2Limit, ctLimit, cbLimit, webTLimit, webBLimit);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the arguments; loadsBCF is kept in m_loadsBFC and loadsBCW in m_loadsBCW.
        /// </summary>
        public ThroughPlateDesignBuilder(DesignConfiguration configuration, LoadsV2AxCAxCM3 loadsBCF, LoadsV2AxCAxCM2 loadsBCW, ThroughPlateJoint joint, DesignParametersAISC designParameters)
        {
            m_configuration = configuration;
            m_loadsBFC = loadsBCF;
            m_loadsBCW = loadsBCW;
            m_joint = joint;
            m_designParameters = designParameters;
        }

        #endregion

        #region Public

        /// <summary>
        /// Builds a new designer for the CM3 load set on each call; the joint is changed only when
        /// the returned design invokes AfterOptimization.
        /// </summary>
        public IDesign CreateDesignerBCF()
        {
            LoadsCursor loadCursor = CreateLoadsCursorBCF();

            // The cursor is shared by the design objects and CreateSupportBeamLoadsBCF, so both
            // iterate the same load cases.
            AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadCursor);
            // Every info helper is called fresh here, so the designer captures the joint's values
            // at this moment, including the optimizable starting point.
            ThroughPlateDesignAISC design = new ThroughPlateDesignAISC(CreateSupportBeamLoadsBCF(loadCursor),
                                                                        designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                                                                        m_designParameters, m_joint.SupportPositionType,
                                                                        CreateBeamIDesignInfo(), CreateSupportDesignInfo(),
                                                                        CreateThroughPlateDesignInfo(), CreateCopedDesignInfo(),
                                                                        CreateWeldDesignInfo(), CreateBoltGroupDesignInfo(),
                                                                        CreateOptimizableDesignInfo(), GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam);

            // Runs when the designer invokes it, copying the optimized thickness, support weld
            // size, bolt rows and bolt columns into the joint. The beam-side weld size is left as
            // it was.
            design.AfterOptimization = () =>
            {
                m_joint.ThroughPlateTp = design.PlateThickness;
                m_joint.ThroughPlateWeldD = design.SupportWeldD;
                m_joint.ThroughPlateNrow = design.BoltRows;
                m_joint.ThroughPlateNcol = design.BoltColumns;
            };

            return design;
        }

        /// <summary>
        /// Mirrors CreateDesignerBCF step for step; only the cursor and the load conversion use the
        /// CM2 set.
        /// </summary>
        public IDesign CreateDesignerBCW()
        {
            LoadsCursor loadCursor = CreateLoadsCursorBCW();

            AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadCursor);
            ThroughPlateDesignAISC design = new ThroughPlateDesignAISC(CreateSupportBeamLoadsBCW(loadCursor),
                                                                        designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode,
                                                                        m_designParameters, m_joint.SupportPositionType,
                                                                        CreateBeamIDesignInfo(), CreateSupportDesignInfo(),
                                                                        CreateThroughPlateDesignInfo(), CreateCopedDesignInfo(),
                                                                        CreateWeldDesignInfo(), CreateBoltGroupDesignInfo(),
                                                                        CreateOptimizableDesignInfo(), GetConnectorLimits(), m_joint.CheckMembersCompatibility, m_joint.CheckConnectorFitInBeam);

            // Writes the same joint properties as the BCF callback, so running both designers
            // overwrites whichever results were stored first.
            design.AfterOptimization = () =>
            {
                m_joint.ThroughPlateTp = design.PlateThickness;
                m_joint.ThroughPlateWeldD = design.SupportWeldD;
                m_joint.ThroughPlateNrow = design.BoltRows;
                m_joint.ThroughPlateNcol = design.BoltColumns;
            };

            return design;
        }

        #endregion
    }
}
