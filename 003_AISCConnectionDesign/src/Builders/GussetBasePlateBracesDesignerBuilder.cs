/*
 * Builds the design of a gusset plate standing on a column base plate as two parts made in
 * sequence. CreateDesigner builds the gusset design first, which stores its uniform force method
 * loads in m_ufmLoads. It then builds the base plate design, whose loads read m_ufmLoads to place
 * the gusset's interface forces on the plate. C# evaluates constructor arguments left to right, so
 * this order holds. Both parts fill their per-case loads from the same cursor and load table, and
 * the private GussetBasePlateDesign then reports and optimises the two in turn.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Loads;
using AISCConnectionDesign.ACI318.DesignCode;
using AISCConnectionDesign.AISC360.Analysis;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// The gusset plate on a base plate (GPlateBP): the braces' designs on the gusset and the gusset's
    /// connectors to the base plate and the column, as the column-beam-braces gusset builds them
    /// (GussetBeamBracesDesignerBuilder, the base plate in the beam's place), then the base plate
    /// under the column's and the braces' forces, as BasePlateColumnAISCDesignerBuilder builds it.
    /// </summary>
    public class GussetBasePlateBracesDesignerBuilder
    {
        private readonly GussetBasePlateBracesJoint m_joint;
        private readonly TDesignCodeAISC m_designCodeAISC;
        private readonly TDesignCodeAISCSeismic m_designCodeAISCSeismic;
        private readonly TDesignCodeACI m_designCodeACI;
        private readonly LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly LoadsCursor m_loadsCursor;
        /// <summary>
        /// Set only by CreateGussetDesign and read by CreateBasePlateLoads; it stays null until the
        /// gusset design has been built.
        /// </summary>
        private TGussetUFMLoadsAISC m_ufmLoads;

        public GussetBasePlateBracesDesignerBuilder(GussetBasePlateBracesJoint Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic,
            TDesignCodeACI DesignCodeACI, LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            DesignParametersAISC DesignParameters, LoadsCursor LoadsCursor)
        {
            m_joint = Joint;
            m_designCodeAISC = DesignCodeAISC;
            m_designCodeAISCSeismic = DesignCodeAISCSeismic;
            m_designCodeACI = DesignCodeACI;
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designParameters = DesignParameters;
            m_loadsCursor = LoadsCursor;
        }

        public IDesign CreateDesigner()
        {
            // Each call rebuilds both designs and overwrites m_ufmLoads.
            return new GussetBasePlateDesign(CreateGussetDesign(), CreateBasePlateDesign());
        }

        /// <summary>
        /// Brace 1 is the upper right brace and brace 2 the upper left one (GussetCBBDesignLoadsAISC's
        /// order); the column's axial force and shear go with them, and no beam.
        /// </summary>
        private GussetBeamBracesDesignAISC CreateGussetDesign()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.GetConnectorInsertionPoint, m_joint.AdjustGeometry, m_joint.UpdateData);

            GussetCBBDesignLoadsAISC loads = new GussetCBBDesignLoadsAISC(m_loadsCursor);
            // The cursor maps each local position to a load ID. The design loads are filled by
            // local index while the source table is read by the ID, so a cursor over cases 3 and 7
            // fills slots 0 and 1 from rows 3 and 7.
            for (int localIndex = 0; localIndex < m_loadsCursor.Count; localIndex++)
            {
                int loadIndex = m_loadsCursor.ID(localIndex);
                // Every slot other than the column axial force, column V2 and the two brace axial
                // forces is passed as zero.
                loads.Assign(localIndex, m_loads.Description[loadIndex], 0, 0, 0, 0, 0, 0,
                    m_loads.ColAxial[loadIndex].ToDouble(), m_loads.ColV2[loadIndex].ToDouble(),
                    m_loads.Brace1Axial[loadIndex].ToDouble(), m_loads.Brace2Axial[loadIndex].ToDouble(), 0, 0,
                    (SteelFrameConnectionElements.Loads.DesignLoadType)m_loads.LoadType[loadIndex]);
            }
            // Kept in m_ufmLoads as well as in the local, for CreateBasePlateLoads.
            TGussetUFMLoadsAISC ufmLoads = m_ufmLoads = new TGussetUFMLoadsAISC(loads, m_designer, m_designCodeAISC, braces, gussetInfo);

            GussetBracesDesignAISC reporterBraces = new GussetBracesDesignAISC(loads, m_designer, m_optimizer, m_designCodeAISC, braces,
                m_joint.IsKConnector, m_designParameters, JointType.OneSideGussetTwoBracesVertical);
            // This builder has no seismic variant: the braces always take the base reporter with
            // the vertical joint type, and the connectors take the column-beam-braces reporter.
            ColumnBeamBracesConnectorsDesignAISC reporterConnectors = new ColumnBeamBracesConnectorsDesignAISC(ufmLoads, m_designer, m_optimizer,
                m_designCodeAISC, braces, connectors, gussetInfo, m_designParameters);
            return new GussetBeamBracesDesignAISC(loads, ufmLoads, m_designer, m_optimizer, m_designCodeAISC, braces,
                reporterBraces, reporterConnectors, m_designParameters);
        }

        private BasePlateDesignBothAxisAISC CreateBasePlateDesign()
        {
            ColumnBaseDesignLoadsAISC loads = new ColumnBaseDesignLoadsAISC(m_loadsCursor);
            for (int localIndex = 0; localIndex < m_loadsCursor.Count; localIndex++)
            {
                int loadIndex = m_loadsCursor.ID(localIndex);
                // The base plate loads take the column's axial force, both shears and both moments
                // per case, with no brace forces. The braces reach the plate through
                // CreateBasePlateLoads.
                loads.Assign(localIndex, m_loads.Description[loadIndex], m_loads.ColAxial[loadIndex].ToDouble(),
                    m_loads.ColV2[loadIndex].ToDouble(), m_loads.ColV3[loadIndex].ToDouble(), m_loads.ColM22[loadIndex].ToDouble(),
                    m_loads.ColM33[loadIndex].ToDouble(), (SteelFrameConnectionElements.Loads.DesignLoadType)m_loads.LoadType[loadIndex]);
            }
            TBasePlateJointData data = m_joint.BasePlateJointData;
            BasePlateLoadsBase basePlateLoads = CreateBasePlateLoads(loads);
            // The last argument is true only when the largest absolute major-axis moment strictly
            // exceeds the minor-axis one: 120 against 80 gives true, and a tie gives false.
            var design = new BasePlateDesignBothAxisAISC(loads, m_designer, m_optimizer, m_designCodeAISC, m_designCodeACI, m_designParameters,
                new TOnGetCoordinates(data.GetAnchorGeometryCoordinates), data.DesignInfoBasePlate,
                DefinitionsWeldsBuilder.CreateWeldInfoAlert(data.BasePlateWeldData), data.DesignInfoBasePlateEdge, data.DesignInfoConcreteSupport,
                m_joint.ColumnInfo, data.DesignInfoShearLug, DefinitionsWeldsBuilder.CreateWeldInfoAlert(data.ShearLugWeldData), data.DesignInfoAnchor,
                data.AnchorGeometryType, m_joint.OptimizationParameters, data.DesignInfoAnchorReinforcement, m_joint.OverrideConcreteAreaPlateAreaRatio,
                m_joint.ConcreteAreaPlateAreaRatio, basePlateLoads.MaxAbsMoment(BasePlateAxis.Major) > basePlateLoads.MaxAbsMoment(BasePlateAxis.Minor));
            // Grout thickness is set only when grout is assigned; otherwise the design keeps its
            // own value.
            if (data.GroutAssigned)
                design.GroutThickness = data.GroutThickness;
            // The analysed loads are assigned after construction, built from the same
            // ColumnBaseDesignLoadsAISC the design holds.
            design.AssignAnalysisLoads(basePlateLoads);
            return design;
        }

        /// <summary>
        /// The column's forces with the gusset interfaces' forces at its offsets on the plate, and the
        /// braces' forces where their gussets meet the plate (TLocationLoadsBracesColumnFiller), analysed
        /// as BasePlateColumnAISCDesignerBuilder does for a rectangular plate about one axis at a time, or both.
        /// </summary>
        private BasePlateLoadsBase CreateBasePlateLoads(ColumnBaseDesignLoadsAISC Loads)
        {
            // The location loads combine the converted load table with m_ufmLoads, so
            // CreateGussetDesign must have run first. The last argument is true only for a
            // transversal column orientation.
            var locationLoads = new TLocationLoadsBracesColumnFiller(m_designer, AISCLoadConversor.ConvertLoadsCAxCV2CV3CM2CM3BrAx1BrAx2(m_loadsCursor, m_loads),
                m_ufmLoads, m_joint.GetBraces(), m_joint.ColumnTransversalOffset, m_joint.ColumnLongitudinalOffset,
                m_joint.ColumnOrientation == SupportOrientation.Transversal);
            // Computed here, before the analysis info and the uniaxial or biaxial loads are built
            // on them.
            locationLoads.CalculateLoads();
            TBasePlateJointData data = m_joint.BasePlateJointData;
            RSupportInfo support = m_joint.SupportInfo;
            // The effective plate info is taken for the support's section shape and its connected
            // depth and width.
            var analysisInfo = new BasePlateAnalysisInfoAISC(m_designCodeAISC,
                data.GetBasePlateEffectiveInfo(support.SectionShape, support.ConnectedDepth, support.ConnectedWidth, null), m_joint.GeometryConcreteSupport,
                m_joint.SupportMaterial.Fc, m_joint.AnchorMaterial.E, m_joint.SupportMaterial.E, m_designParameters.PressureDistribution,
                m_designParameters.BasePlateDesignAxis, m_designParameters.ConsiderStrainCompatibility, m_joint.OverrideConcreteAreaPlateAreaRatio,
                m_joint.ConcreteAreaPlateAreaRatio, false);
            // Only the Biaxial option takes the biaxial loads; every other option falls to the
            // uniaxial loads.
            if (m_designParameters.BasePlateDesignAxis == BasePlateDesignAxisOption.Biaxial)
                return new BasePlateBiaxialLoads(locationLoads, m_designParameters.SeismicProvisions, data.BasePlateAnalysisInfo(), data.BasePlateTrasposeAnalysisInfo(), analysisInfo);
            return new BasePlateUniaxialLoads(locationLoads, m_designParameters.SeismicProvisions, data.BasePlateAnalysisInfo(), data.BasePlateTrasposeAnalysisInfo(), analysisInfo);
        }

        /// <summary>
        /// Reports and optimises the gusset, then the base plate.
        /// </summary>
        private class GussetBasePlateDesign : IDesign
        {
            private readonly IDesign m_gusset;
            private readonly IDesign m_basePlate;

            /// <summary>
            /// Holds the two designs already built. It adds no checks of its own and only forwards
            /// each call to both.
            /// </summary>
            public GussetBasePlateDesign(IDesign Gusset, IDesign BasePlate)
            {
                m_gusset = Gusset;
                m_basePlate = BasePlate;
            }

            public void Report()
            {
                m_gusset.Report();
                m_basePlate.Report();
            }

            public void Optimize()
            {
                m_gusset.Optimize();
                m_basePlate.Optimize();
            }
        }
    }
}
