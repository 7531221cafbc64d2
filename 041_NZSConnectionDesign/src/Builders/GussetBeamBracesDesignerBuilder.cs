/*
 * Builds the gusset beam-brace design for a joint. It reads the joint's braces, connectors and
 * callback members, and converts the stored sheet loads, chosen through a loads cursor, into
 * gusset design loads. Brace reporting works from the undistributed loads. Connector design uses
 * the interface-distributed loads. The gusset design receives both load sets.
 */
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design.BracingConnections;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Stores the joint, loads, cursor and design services for gusset beam-brace design and builds
    /// the gusset design from them.
    /// </summary>
    internal class GussetBeamBracesDesignerBuilder
    { 
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeNZS m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersNZS m_designParameters;
        /// <summary>
        /// The cursor is used twice: to construct the gusset design loads and to select which sheet
        /// loads are copied into them.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeNZS designCode, LoadsCBB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersNZS designParameters, LoadsCursor loadsCursor)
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
        /// the gusset's design loads, distributed to its interfaces. The brace and connector
        /// designs report under the gusset design.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            // The gusset info holds references to joint members (insertion point, K-connector
            // test, geometry adjustment, data update) so the design can call back into the joint.
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.MomentProvidedBy, m_joint.IsKJoint(), m_joint.GetConnectorInsertionPoint,
                m_joint.IsKConnector, m_joint.AdjustGeometry, m_joint.UpdateData, m_joint.IsContinuous);

            // The load object must exist before FillLoadsCBB fills it from m_loads, and it must be
            // filled before the distributed loads are derived from it.
            GussetCBBDesignLoadsNZS loads = new GussetCBBDesignLoadsNZS(m_loadsCursor);
            NZSLoadConversor.FillLoadsCBB(m_loadsCursor, m_loads, loads);
            GussetLoadsNZS distributedLoads = new GussetLoadsNZS(loads, m_designer, m_designCode, braces, gussetInfo);

            // The brace reporter works on the loads as filled. The connector reporter below
            // receives the distributed loads instead.
            GussetBracesDesign reporterBraces = new GussetBracesDesign(loads, m_designer, m_optimizer, m_designCode, braces, m_joint.IsKConnector);
            ColumnBeamBracesConnectorsDesign reporterConnectors = new ColumnBeamBracesConnectorsDesign(distributedLoads, m_designer, m_optimizer, m_designCode,
                braces, connectors, gussetInfo, m_designParameters);

            // Both load sets and both reporters go to the gusset design along with the braces and
            // connectors.
            return new GussetBeamBracesDesign(loads, distributedLoads, m_designer, m_optimizer, m_designCode, braces, connectors,
                reporterBraces, reporterConnectors, m_designParameters);
        }
    }
}
