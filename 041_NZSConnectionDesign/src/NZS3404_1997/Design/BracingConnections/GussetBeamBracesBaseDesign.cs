/*
 * Runs the gusset support design of a column-beam-braces joint. Once its optimization is done, it
 * has the connector design reshape the gusset geometry to the chosen sizes.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Data;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    /// <summary>
    /// The gusset of a column-beam-braces joint: braces and connectors are designed through the
    /// support design, and the geometry is adjusted to the optimized sizes.
    /// </summary>
    public class GussetBeamBracesBaseDesign : GussetSupportDesign
    {
        private readonly ColumnBeamBracesConnectorsDesign m_reporterConnectors;

        public GussetBeamBracesBaseDesign(GussetCBBDesignLoadsNZS loads, GussetLoadsNZS distributedLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, EnumDictionary<BracePosition, TBraceDXF> braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, GussetBracesDesign reporterBraces,
            ColumnBeamBracesConnectorsDesign reporterConnectors, DesignParametersNZS designParameters)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, reporterBraces, reporterConnectors, designParameters)
        {
            m_reporterConnectors = reporterConnectors;
        }

        /// <summary>
        /// Empty hook that a derived design may override to add warnings.
        /// </summary>
        public virtual void CollectWarnings()
        {
        }

        public override void Optimize()
        {
            // The base optimization must run first so the geometry is adjusted to its results.
            // AdjustGeometry throws if the gusset info has no geometry callback, so that callback
            // must be set before Optimize is called.
            base.Optimize();
            m_reporterConnectors.AdjustGeometry();
        }
    }
}
