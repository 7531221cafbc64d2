/*
 * Builds the design object for a gusset joint between a beam and its braces, using the builder's
 * joint, loads, designer, optimizer and code fields. Data moves one way: loads are filled from the
 * loads cursor, then distributed, and both forms feed the brace, connector and overall designs.
 */
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.Loads;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ENConnectionDesign.Builders
{
    internal partial class GussetBeamBracesDesignerBuilder
    {
        /// <summary>
        /// The braces, connectors and gusset callbacks come from the joint; the sheet loads become
        /// the gusset's design loads, distributed to its interfaces by GussetLoadsEN. The brace and
        /// connector designs report under the gusset design.
        /// </summary>
        public IDesign CreateDesigner()
        {
            EnumDictionary<BracePosition, TBraceDXF> braces = m_joint.GetBraces();
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors = m_joint.GetConnectors();
            // The joint's methods are passed as method groups. They become delegates that read the
            // joint when RGussetInfo calls them, not when this line runs.
            RGussetInfo gussetInfo = new RGussetInfo(m_joint.MomentProvidedBy, m_joint.IsKJoint(), m_joint.GetConnectorInsertionPoint,
                m_joint.IsKConnector, m_joint.AdjustGeometry, m_joint.UpdateData, m_joint.IsContinuous);

            GussetCBBDesignLoadsEN loads = new GussetCBBDesignLoadsEN(m_loadsCursor);
            // Fills loads before any of the objects below receives it, so they all work on the
            // converted sheet loads.
            ENLoadConversor.FillLoadsCBB(m_loadsCursor, m_loads, loads);
            GussetLoadsEN distributedLoads = new GussetLoadsEN(loads, m_designer, m_designCode, braces, gussetInfo);

            // The brace design takes the undistributed loads, while the connector design on the
            // next line takes the distributed ones.
            GussetBracesDesign reporterBraces = new GussetBracesDesign(loads, m_designer, m_optimizer, m_designCode, braces);
            ColumnBeamBracesConnectorsDesign reporterConnectors = new ColumnBeamBracesConnectorsDesign(distributedLoads, m_designer, m_optimizer, m_designCode,
                braces, connectors, gussetInfo, m_designParameters);

            return new GussetBeamBracesDesign(loads, distributedLoads, m_designer, m_optimizer, m_designCode, braces, connectors,
                reporterBraces, reporterConnectors, m_designParameters, m_joint.HasRestraint);
        }
    }
}
