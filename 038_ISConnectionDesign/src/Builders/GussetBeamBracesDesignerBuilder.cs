using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.IS800_07.Design;
using ISConnectionDesign.IS800_07.Design.BracingConnections;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Connector;
using General.Data;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint, design code, loads, designer, optimizer, parameters and loads cursor for a
    /// gusset beam braces joint, and builds the gusset design from them.
    /// </summary>
    class GussetBeamBracesDesignerBuilder
    {
        readonly GussetBeamBracesJoint m_joint;
        readonly DesignCodeIS m_designCode;
        readonly LoadsCBB m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersIS m_designParameters;
        readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Stores every argument as given, with no null checks, so a null shows up only when a
        /// later member uses it.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeIS designCode, LoadsCBB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersIS designParameters, LoadsCursor loadsCursor)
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
        /// The braces, connectors and gusset callbacks come from the joint; the sheet loads become
        /// the gusset's design loads, distributed to its interfaces by the uniform force method of
        /// this code. The brace and connector designs report under the gusset design.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.MomentProvidedBy, m_joint.IsKJoint(), m_joint.GetConnectorInsertionPoint,
                m_joint.IsKConnector, m_joint.AdjustGeometry, m_joint.UpdateData, m_joint.IsContinuous);

            GussetCBBDesignLoadsIS loads = new GussetCBBDesignLoadsIS(m_loadsCursor);
            ISLoadConversor.FillLoadsCBB(m_loadsCursor, m_loads, loads);
            GussetLoadsIS distributedLoads = new GussetLoadsIS(loads, m_designer, m_designCode, braces, gussetInfo);

            GussetBracesDesign reporterBraces = new GussetBracesDesign(loads, m_designer, m_optimizer, m_designCode, m_designParameters, braces, m_joint.IsKConnector);
            ColumnBeamBracesConnectorsDesign reporterConnectors = new ColumnBeamBracesConnectorsDesign(distributedLoads, m_designer, m_optimizer, m_designCode,
                braces, connectors, gussetInfo, m_designParameters);

            return new GussetBeamBracesDesign(loads, distributedLoads, m_designer, m_optimizer, m_designCode, braces, connectors,
                reporterBraces, reporterConnectors, m_designParameters, m_joint.HasRestraint);
        }
    }
}
