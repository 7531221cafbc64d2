using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using General.Data;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
  /// <summary>
  /// Defines the Gusset beam braces design class
  /// </summary>
  internal class GussetBeamBracesDesign : GussetBeamBracesBaseDesign, IDesign, IOptimizationNotification
  {
    /// <summary>
    /// Designer object
    /// </summary>
    private readonly ConnectionDesigner m_designer;

    /// <summary>
    /// Loads
    /// </summary>
    private readonly GussetCBBDesignLoadsCSA m_loads = null;

    /// <summary>
    /// Design code
    /// </summary>
    private readonly DesignCodeCSA m_designCode;

    /// <summary>
    /// Flag that indicates if there is restraint forces
    /// </summary>
    private readonly bool m_hasRestraint = false;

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
    public GussetBeamBracesDesign(GussetCBBDesignLoadsCSA loads, GussetLoadsCSA distributedLoads, ConnectionDesigner designer,
        SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, EnumDictionary<SteelFrameConnectionElements.BracePosition, TBraceDXF> braces,
        EnumDictionary<SteelFrameConnectionElements.ConnectorPosition, SteelFrameConnectionElements.Connector.TConnectorDXF> connectors,
        GussetBracesDesign reporterBraces, ColumnBeamBracesConnectorsDesign reporterConnectors, DesignParametersCSA designParameters, bool hasRestraint)
        : base(loads, distributedLoads, designer, optimizer, designCode, braces, connectors, reporterBraces, reporterConnectors, designParameters)
    {
      m_loads = loads;
      m_designer = designer;
      m_designCode = designCode;
      m_hasRestraint = hasRestraint;
    }

    /// <summary>
    /// Collects warnings
    /// </summary>
    public override void CollectWarnings()
    {
      base.CollectWarnings();
    }

    /// <summary>
    /// Generates a report
    /// </summary>
    public void Report()
    {
      // The design code line is written even when no loads are present, so a report without loads
      // still names the code.
      m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(string.Empty);
      // With no loads, the report stops after the header and no loads, gusset, ratio or notes
      // sections are written.
      if (m_loads == null)
      {
        return;
      }

      m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

      // Gusset details come before the global ratio, so the ratio heading follows the checks it
      // summarizes.
      base.ReportGusset();

      m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

      m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

      // A single nomenclature instance is shared by the equation list and the other references, so
      // both draw on the same symbols.
      EquationNomenclature equationNomenclature = new EquationNomenclature();
      m_designer.ReportEquationNomenclature(equationNomenclature);
      m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
    }

    /// <summary>
    /// Optimizes the model
    /// </summary>
    public override void Optimize()
    {
      // This only forwards to the base, which optimizes and then adjusts the geometry.
      base.Optimize();
    }
  }
}
