/*
 * Support-side gusset design for column–beam braces that adds one step to the inherited
 * optimization. Optimize runs the GussetSupportDesign optimization first and then asks the
 * connector design to adjust the gusset geometry, so that callback runs after optimization. The
 * callback must be assigned beforehand, or AdjustGeometry throws. The connector design is both
 * handed to the base constructor and kept here for that call. CollectWarnings is an empty virtual
 * hook for subclasses.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using General.Data;
using EquationNomenclature = ENConnectionDesign.EquationNomenclature;
using LanguageReportElements = SteelFrameConnectionElements.LanguageStrings.LanguageReport;
using LanguageReportMain = ENConnectionDesign.LanguageStrings.LanguageReport;
using ENConnectionDesign.Loads;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    public class GussetBeamBracesBaseDesign : GussetSupportDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly ColumnBeamBracesConnectorsDesign m_reporterConnectors;

        public GussetBeamBracesBaseDesign(GussetCBBDesignLoadsEN loads, GussetLoadsEN 
            distributedLoads, 
            ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, 
            EnumDictionary<BracePosition, TBraceDXF> braces, 
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, 
            GussetBracesDesign reporterBraces, ColumnBeamBracesConnectorsDesign reporterConnectors, 
            ConnectionDesignFramework.Joint.DesignParametersEN designParameters) : base(loads, 
                distributedLoads,
                designer, optimizer, designCode, braces, reporterBraces, reporterConnectors, designParameters)
        {
            m_designer = designer;
            m_reporterConnectors = reporterConnectors;
        }

        public override void Optimize()
        {
            base.Optimize();
            m_reporterConnectors.AdjustGeometry();
        }

        /// <summary>
        /// Does nothing here; GussetBeamBracesDesign overrides it and calls this base version.
        /// </summary>
        public virtual void CollectWarnings()
        {
        }

    }
}
