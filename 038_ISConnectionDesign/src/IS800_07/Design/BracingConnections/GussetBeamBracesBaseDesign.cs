/*
 * Gusset design for braces framing into a beam: it hands its loads, braces, optimizer, code and
 * reporters to the GussetSupportDesign base and keeps the connector reporter for itself. After the
 * base optimization finishes, it asks that connector reporter to adjust its geometry. Subclasses
 * can override the empty CollectWarnings hook to add checks.
 */
using SteelFrameConnectionElements;
using General.Data;
using SteelFrameConnectionElements.Members;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.DirectlyBolted;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.Loads;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    /// <summary>Base design object for gusset connections of braces to a beam</summary>
    public class GussetBeamBracesBaseDesign : GussetSupportDesign
    {

        #region Fields

        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Connector reporter whose geometry Optimize updates once the base optimization has run.
        /// </summary>
        private readonly ColumnBeamBracesConnectorsDesign m_reporterConnectors;

        #endregion

        #region Constructors

        public GussetBeamBracesBaseDesign(GussetCBBDesignLoadsIS loads,
                                          GussetLoadsIS distributedLoads,
                                          ConnectionDesigner designer,
                                          SteelFrameConnectionOptimizer optimizer,
                                          DesignCodeIS designCode,
                                          EnumDictionary<BracePosition, TBraceDXF> braces,
                                          EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                          GussetBracesDesign reporterBraces,
                                          ColumnBeamBracesConnectorsDesign reporterConnectors,
                                          DesignParametersIS designParameters)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, reporterBraces, reporterConnectors, designParameters)
        {
            m_designer = designer;
            m_reporterConnectors = reporterConnectors;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Hook for subclasses to gather warnings; it does nothing here, so an override that calls
        /// base loses nothing.
        /// </summary>
        public virtual void CollectWarnings()
        {
        }

        /// <summary>
        /// The base optimization must finish first, because AdjustGeometry acts on the sizes it
        /// settles on.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
            m_reporterConnectors.AdjustGeometry();
        }

        #endregion
    }
}
