/*
 * Extends the gusset support design for beam-brace joints by chaining a geometry adjustment onto
 * optimization. Optimize runs the base optimization, then asks the
 * ColumnBeamBracesConnectorsDesign to fire its adjust-geometry callback. The same connectors
 * object is also handed to the base class as its connector reporter, so both work on one instance.
 * CollectWarnings is an empty hook that subclasses override.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;

using ASConnectionDesign.Loads;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public class GussetBeamBracesBaseDesign : GussetSupportDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly ColumnBeamBracesConnectorsDesign m_reporterConnectors;

        public GussetBeamBracesBaseDesign(GussetCBBDesignLoadsAS loads, Loads.GussetLoadsAS distributedLoads, ConnectionDesigner designer,
                                          SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, AS4100_1998.DesignCode.DesignCodeAS designCode,
                                          EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                          GussetBracesDesign reporterBraces, ColumnBeamBracesConnectorsDesign reporterConnectors, DesignParametersAS designParameters)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, reporterBraces, reporterConnectors, designParameters)
        {
            m_designer = designer;
            m_reporterConnectors = reporterConnectors;
        }


        /// <summary>
        /// Empty here; GussetBeamBracesDesign overrides it and simply forwards back to this empty
        /// body.
        /// </summary>
        public virtual void CollectWarnings()
        {}

        public override void Optimize()
        {
            base.Optimize();
            // Runs only after the base optimization returns, so the adjustment sees whatever state
            // the optimization left. If the callback is unassigned, this throws after the
            // optimization has already run.
            m_reporterConnectors.AdjustGeometry();
        }

    }
}
