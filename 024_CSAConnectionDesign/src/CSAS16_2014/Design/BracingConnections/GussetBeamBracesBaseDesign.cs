using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using General.Data;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
  /// <summary>
  /// Defines the Gusset beam braces base design class
  /// </summary>
  public class GussetBeamBracesBaseDesign : GussetSupportDesign
  {
    /// <summary>
    /// Designer object
    /// </summary>
    private readonly ConnectionDesigner m_designer;

    /// <summary>
    /// Report handler
    /// </summary>
    private readonly ColumnBeamBracesConnectorsDesign m_reporterConnectors;

    /// <summary>
    /// Construcs a new object of this class
    /// </summary>
    /// <param name="loads">Loads</param>
    /// <param name="distributedLoads">Distributed loads</param>
    /// <param name="designer">Designer object</param>
    /// <param name="optimizer">Optimizer object</param>
    /// <param name="designCode">Design code</param>
    /// <param name="braces">Braces</param>
    /// <param name="connectors">Connectors</param>
    /// <param name="reporterBraces">Report handler</param>
    /// <param name="reporterConnectors">Report handler</param>
    public GussetBeamBracesBaseDesign(GussetCBBDesignLoadsCSA loads, GussetLoadsCSA distributedLoads, ConnectionDesigner designer,
        SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> braces,
        EnumDictionary<SteelFrameConnectionElements.ConnectorPosition, SteelFrameConnectionElements.Connector.TConnectorDXF> connectors,
        GussetBracesDesign reporterBraces, ColumnBeamBracesConnectorsDesign reporterConnectors, DesignParametersCSA designParameters)
        : base(loads, distributedLoads, designer, optimizer, designCode, braces, reporterBraces, reporterConnectors, designParameters)
    {
      m_designer = designer;
      m_reporterConnectors = reporterConnectors;
    }

    /// <summary>
    /// Collects warnings
    /// </summary>
    public virtual void CollectWarnings()
    {
    }

    /// <summary>
    /// Optimizes the model
    /// </summary>
    public override void Optimize()
    {
      // Geometry is adjusted only after the base optimization has fixed the sizes. This throws if
      // the connector's adjustment callback has not been assigned.
      base.Optimize();
      m_reporterConnectors.AdjustGeometry();
    }
  }
}
