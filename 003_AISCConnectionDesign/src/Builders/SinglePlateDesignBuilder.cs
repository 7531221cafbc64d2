/*
 * Builds AISC single-plate shear connection designers for three load cases, each fed by its own
 * load table: BCF, BCW and BG. Each public CreateDesigner method makes a LoadsCursor over its
 * table's descriptions and load types, converts the table into design loads, and passes both to
 * CreateBaseDesigner. CreateBaseDesigner picks a standard or extended single-plate designer from
 * joint flags and assembles beam, support, plate, cope, weld, bolt, optimizable and limit info
 * from the joint. It also sets a callback that writes optimized plate thickness, weld size and
 * bolt counts back into the joint. If the joint is neither standard nor extended, the result is
 * null.
 */
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.Design;
using SinglePlate = AISCConnectionDesign.AISC360.Design.SinglePlate;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint and the three load tables. Every info object is built from the joint's
    /// values at the time a CreateDesigner method runs.
    /// </summary>
    class SinglePlateDesignBuilder
    {
        /// <summary>
        /// Used only to build the per-call AISC360_05_DesignObjects that supply the designer,
        /// optimizer and design code.
        /// </summary>
        private DesignConfiguration m_configuration;
        /// <summary>
        /// Each of the three load tables is read only by its matching CreateDesigner method and its
        /// matching conversion helper.
        /// </summary>
        private LoadsV2AxCAxCM3 m_loadsBCF;
        private LoadsV2AxCAxCM2 m_loadsBCW;
        private LoadsV2Ax m_loadsBG;
        private SinglePlateJoint m_joint;
        private DesignParametersAISC m_designParameters;

        private Loads.SupportBeamDesignLoadsSinglePlateAISC CreateSupportBeamLoadsBCF(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxCAxCM3(loadsCursor, m_loadsBCF, m_joint, m_designParameters);
        }

        private Loads.SupportBeamDesignLoadsSinglePlateAISC CreateSupportBeamLoadsBCW(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxCAxCM2(loadsCursor, m_loadsBCW, m_joint, m_designParameters);
        }

        /// <summary>
        /// Unlike the BCF and BCW conversions, the BG conversion receives only the seismic
        /// provisions flag rather than the whole design parameters.
        /// </summary>
        private Loads.SupportBeamDesignLoadsShearConnectionsAISC CreateSupportBeamLoadsBG(LoadsCursor loadsCursor)
        {
            return AISCLoadConversor.ConvertLoadsV2AxForShearConnections(loadsCursor, m_loadsBG, m_joint, m_designParameters.SeismicProvisions);
        }

        private BeamDesignInfo CreateBeamIDesignInfo()
        {
            BeamDesignInfo beamDesignIInfo = new BeamDesignInfo();
            if (m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                // SectionIInfo takes the flange position, so the top and bottom flange widths,
                // thicknesses, k values and section moduli can differ and are passed separately.
                SteelFrameConnectionElements.Design.SectionIInfo sectionI = new SteelFrameConnectionElements.Design.SectionIInfo(m_joint.BeamSection, m_joint.BeamFlangePosition);
                SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo(sectionI.d, sectionI.bfTop, sectionI.bfBot, sectionI.tfTop, sectionI.tfBot,
                    sectionI.kTop, sectionI.kBot, sectionI.k1, sectionI.tw, sectionI.T);
                SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.I, sectionI.Area, sectionI.Ixx,
                    sectionI.SxxTop, sectionI.SxxBot, sectionI.SyyTop, sectionI.SyyBot, sectionI.Zxx, sectionI.Zyy);
                beamDesignIInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions,
                    sectionProperties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV,
                    0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, m_joint.BoltsEccentricity, m_joint.HorizontalEccentricity,
                    m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }
            else if(m_joint.BeamSection.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS)
            {
                // An HSS is treated as symmetric, so bf, tf and k fill both the top and bottom
                // slots, and tw fills both the k1 and tw slots. The last value is d minus twice k.
                // For example, d = 8 and k = 0.5 give 7.
                SectionDimensionsInfo sectionDimensions = new SectionDimensionsInfo(m_joint.BeamSection.d, m_joint.BeamSection.bf, m_joint.BeamSection.bf, m_joint.BeamSection.tf, m_joint.BeamSection.tf,
                    m_joint.BeamSection.k, m_joint.BeamSection.k, m_joint.BeamSection.tw, m_joint.BeamSection.tw, m_joint.BeamSection.d - 2 * m_joint.BeamSection.k);
                // The top and bottom section moduli are the same Sxx and Syy values.
                SectionPropertiesInfo sectionProperties = new SectionPropertiesInfo(ConnectionDesignFramework.Database.SectionShapes.HSS, m_joint.BeamSection.Area, m_joint.BeamSection.Ixx,
                    m_joint.BeamSection.Sxx, m_joint.BeamSection.Sxx, m_joint.BeamSection.Syy, m_joint.BeamSection.Syy, m_joint.BeamSection.Zxx, m_joint.BeamSection.Zyy);
                beamDesignIInfo = new BeamDesignInfo(m_joint.BeamMaterial, sectionDimensions,
                    sectionProperties, m_joint.SkewAngle, m_joint.SlopeAngle, m_joint.BeamLeH, m_joint.BeamLeV,
                    0, 0, 0, 0, m_joint.DistTopGirder, m_joint.Setback, m_joint.BoltsEccentricity, m_joint.HorizontalEccentricity,
                    m_joint.BeamHoleType, m_joint.BeamVertSlot, m_joint.CenteredMembers);
            }

            return beamDesignIInfo;
        }

        private SinglePlate.SupportDesignInfo CreateSupportDesignInfo()
        {
            // The connector position is fixed to Column whatever the support element type is.
            return new SinglePlate.SupportDesignInfo(m_joint.SupportSection, m_joint.SupportFlangePosition, m_joint.SupportMaterial, m_joint.SupportElementType,
                SteelFrameConnectionElements.ConnectorPosition.Column);
        }

        private SinglePlate.SinglePlateDesignInfo CreateSinglePlateDesignInfo()
        {
            return new SinglePlate.SinglePlateDesignInfo(m_joint.EccentrictyCalcMethod, m_joint.SinglePlateType, m_joint.Material, m_joint.SinglePlateHoleType, m_joint.SinglePlateVertSlot,
                m_joint.PosOfConnection, m_joint.BeamConnectionType, m_joint.SupportConnectionType, m_joint.SinglePlateLeV, m_joint.SinglePlateLeH,
                m_joint.DistanceBoltLineWeldLine, m_joint.BoltsEccentricity, m_joint.DistTopEdge, m_joint.PlateWidth, false, m_joint.DoublePlate, m_joint.SinglePlateBeveledEdge);
        }

        private CopedDesignInfo CreateCopedDesignInfo()
        {
            return new CopedDesignInfo(m_joint.TopCopeDepth, m_joint.BottomCopeDepth, m_joint.TopCopeLength, m_joint.BottomCopeLength);
        }

        private SinglePlate.WeldDesignInfo CreateWeldDesignInfo()
        {
            return new SinglePlate.WeldDesignInfo(m_joint.SinglePlateWeld,
                SteelFrameConnectionElements.FilletArrangeType.SinglePlateW, m_joint.SideFillet, m_joint.TopFillet, m_joint.BottomFillet);
        }

        private SinglePlate.BoltGroupDesignInfo CreateBoltGroupDesignInfo()
        {
            return new SinglePlate.BoltGroupDesignInfo(m_joint.BoltsPlate, m_joint.SinglePlateSpaV, m_joint.SinglePlateSpaH);
        }

        private SinglePlate.OptimizableDesignInfo CreateOptimizableDesignInfo()
        {
            // The same SinglePlateWeldD value is passed in both weld size slots, so both start
            // from one value.
            return new SinglePlate.OptimizableDesignInfo(m_joint.SinglePlateWeldD, m_joint.SinglePlateWeldD,
                m_joint.SinglePlateNrow, m_joint.SinglePlateNcol, m_joint.SinglePlateTp);
        }

        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits GetConnectorLimits()
        {
            double FilletMax, FilletMin, Betmax, Betmin, Psmax, Psmin;

            // The limits are read through out parameters and forwarded unchanged in the same
            // order.
            m_joint.GetLimits(out FilletMax, out FilletMin, out Betmax, out Betmin, out Psmax, out Psmin);
            return new SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits(FilletMax, FilletMin, Betmax, Betmin, Psmax, Psmin);
        }

        private ConnectionDesignFramework.Framework.IDesign CreateBaseDesigner(Loads.IDesignLoadsShearConnectionsAISC loads, LoadsCursor loadsCursor)
        {
            // A new set of design objects is built on each call from the configuration, the chosen
            // design code and this call's cursor.
            AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadsCursor);

            // The standard flag is tested first, so a joint that reports both standard and
            // extended gets the standard designer.
            if (m_joint.IsStandardSinglePlate)
            {
                // A default WeldDesignInfo fills the second weld slot. The two delegates bind the
                // joint's own check methods, so the designer runs those checks against the live
                // joint.
                SinglePlate.SinglePlateDesignAISC simpleDesigner = new SinglePlate.SinglePlateDesignAISC(loads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, m_designParameters, 
                m_joint.SupportPositionType, CreateBeamIDesignInfo(), CreateSupportDesignInfo(), CreateSinglePlateDesignInfo(),
                CreateCopedDesignInfo(), CreateWeldDesignInfo(), default(SinglePlate.WeldDesignInfo), CreateBoltGroupDesignInfo(), CreateOptimizableDesignInfo(),
                GetConnectorLimits(), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckMembersCompatibility), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                m_joint.IsBeamEndInsideSupport, m_joint.MomentConnection);

                // Besides plate thickness, weld size and bolt counts, the standard callback also
                // copies the designer's manual bolt eccentricity into the joint's
                // BoltsEccentricity.
                simpleDesigner.AfterOptimization = () =>
                {
                    m_joint.SinglePlateTp = simpleDesigner.PlateThickness;
                    m_joint.SinglePlateWeldD = simpleDesigner.SupportWeldD;
                    m_joint.SinglePlateNrow = simpleDesigner.BoltRows;
                    m_joint.SinglePlateNcol = simpleDesigner.BoltColumns;
                    m_joint.BoltsEccentricity = simpleDesigner.ManualBoltEccentricity;
                };

                return simpleDesigner;
            }
            else if (m_joint.IsExtendedSinglePlate)
            {
                ExtendedSinglePlateDesignAISC extendedDesigner = new ExtendedSinglePlateDesignAISC(loads,
                designObjects.Designer, designObjects.Optimizer, designObjects.DesignCode, m_designParameters, 
                m_joint.SupportPositionType, CreateBeamIDesignInfo(), CreateSupportDesignInfo(), CreateSinglePlateDesignInfo(),
                CreateCopedDesignInfo(), CreateWeldDesignInfo(), CreateBoltGroupDesignInfo(), CreateOptimizableDesignInfo(),
                GetConnectorLimits(), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckMembersCompatibility), new ConnectionDesignFramework.GetBooleanDelegate(m_joint.CheckConnectorFitInBeam),
                m_joint.IsBeamEndInsideSupport, m_joint.MomentConnection);

                // The extended callback writes back only plate thickness, weld size, bolt rows and
                // bolt columns, and leaves the joint's BoltsEccentricity as entered.
                extendedDesigner.AfterOptimization = () =>
                {
                    m_joint.SinglePlateTp = extendedDesigner.PlateThickness;
                    m_joint.SinglePlateWeldD = extendedDesigner.SupportWeldD;
                    m_joint.SinglePlateNrow = extendedDesigner.BoltRows;
                    m_joint.SinglePlateNcol = extendedDesigner.BoltColumns;
                };

                return extendedDesigner;
            }

            // Reached when neither flag is set, so every public CreateDesigner method returns null
            // in that case.
            return null;
        }

        /// <summary>
        /// All arguments are stored as given. Nothing is converted until a CreateDesigner method is
        /// called.
        /// </summary>
        public SinglePlateDesignBuilder(DesignConfiguration configuration, LoadsV2AxCAxCM3 loadsBCF, LoadsV2AxCAxCM2 loadsBCW, LoadsV2Ax loadsBG, SinglePlateJoint joint, DesignParametersAISC designParameters)
        {
            m_configuration = configuration;
            m_loadsBCF = loadsBCF;
            m_loadsBCW = loadsBCW;
            m_loadsBG = loadsBG;
            m_joint = joint;
            m_designParameters = designParameters;
        }

        public ConnectionDesignFramework.Framework.IDesign CreateDesignerBCF()
        {
            // The cursor gets the table's count and two lambdas that index the Description and
            // LoadType columns by load index. The stored integer load type is cast to
            // DesignLoadType, and the table is read only when a lambda is called.
            LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(m_loadsBCF.Count, (loadIndex) => { return ((General.Core.IColumn<string>)m_loadsBCF.Description)[loadIndex]; },
                m_designParameters.SeismicProvisions, (loadIndex) => { return (SteelFrameConnectionElements.Loads.DesignLoadType)((General.Core.IColumn<int>)m_loadsBCF.LoadType)[loadIndex]; });
            return CreateBaseDesigner(CreateSupportBeamLoadsBCF(loadsCursor), loadsCursor);
        }

        public ConnectionDesignFramework.Framework.IDesign CreateDesignerBCW()
        {
            // The same cursor pattern is used over the BCW table, and its loads are converted with
            // the CM2 conversion instead of the CM3 one.
            LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(m_loadsBCW.Count, (loadIndex) => { return ((General.Core.IColumn<string>)m_loadsBCW.Description)[loadIndex]; },
                m_designParameters.SeismicProvisions, (loadIndex) => { return (SteelFrameConnectionElements.Loads.DesignLoadType)((General.Core.IColumn<int>)m_loadsBCW.LoadType)[loadIndex]; });
            AISC360_05_DesignObjects designObjects = new AISC360_05_DesignObjects(m_configuration, m_designParameters.DesignCode, loadsCursor);
            return CreateBaseDesigner(CreateSupportBeamLoadsBCW(loadsCursor), loadsCursor);
        }

        public ConnectionDesignFramework.Framework.IDesign CreateDesignerBG()
        {
            // The BG cursor is built from the BG table, and the BG loads go through the
            // shear-connection conversion.
            LoadsCursor loadsCursor = AISCLoadConversor.CreateLoadCursor(m_loadsBG.Count, (loadIndex) => { return ((General.Core.IColumn<string>)m_loadsBG.Description)[loadIndex]; },
                m_designParameters.SeismicProvisions, (loadIndex) => { return (SteelFrameConnectionElements.Loads.DesignLoadType)((General.Core.IColumn<int>)m_loadsBG.LoadType)[loadIndex]; });
            return CreateBaseDesigner(CreateSupportBeamLoadsBG(loadsCursor), loadsCursor);
        }
    }
}
