/*
 * Builds the gusset beam brace designer. It gathers the joint's braces, connectors and gusset
 * settings, converts the stored loads into AS gusset loads, and distributes those loads to the
 * gusset interfaces. It then wraps separate brace and connector designers, together with both load
 * sets, in one combined design.
 */
using ASConnectionDesign.AS4100_1998.Design.BracingConnections;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Connections;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint, code, loads, loads cursor, optimiser and design parameters for a gusset
    /// beam brace connection, and builds its designer from them.
    /// </summary>
    internal class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeAS m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAS m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeAS designCode, LoadsCBB loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAS designParameters,
            LoadsCursor loadsCursor)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_loadsCursor = loadsCursor;
        }

        /// <summary>
        /// The joint's braces and connectors are designed by the braces and connectors reporters over
        /// the sheet's loads and the loads they give each gusset interface.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            // IsKJoint() is evaluated once here, so its result stays fixed for this designer even
            // if the joint changes later.
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.MomentProvidedBy, m_joint.IsKJoint(), m_joint.GetConnectorInsertionPoint,
                m_joint.IsKConnector, m_joint.AdjustGeometry, m_joint.UpdateData, m_joint.IsContinuous);

            // The loads object is created over the cursor and then filled from the stored loads
            // before the distributed loads are built from it.
            GussetCBBDesignLoadsAS loads = new GussetCBBDesignLoadsAS(m_loadsCursor);
            ASLoadConversor.FillLoadsCBB(m_loadsCursor, m_loads, loads);
            GussetLoadsAS distributedLoads = new GussetLoadsAS(loads, m_designer, m_designCode, braces, gussetInfo);

            // The brace designer works from the undistributed loads, while the connector designer
            // below works from the distributed ones.
            GussetBracesDesign reporterBraces = new GussetBracesDesign(loads, m_designer, m_optimizer, m_designCode, braces, m_joint.IsKConnector);
            ColumnBeamBracesConnectorsDesign reporterConnectors = new ColumnBeamBracesConnectorsDesign(distributedLoads, m_designer, m_optimizer, m_designCode,
                braces, connectors, gussetInfo, m_designParameters);

            // The combined design receives both load sets and both designers, plus the joint's
            // restraint flag.
            return new GussetBeamBracesDesign(loads, distributedLoads, m_designer, m_optimizer, m_designCode, braces, connectors,
                reporterBraces, reporterConnectors, m_designParameters, m_joint.HasRestraint);
        }
    }
}
