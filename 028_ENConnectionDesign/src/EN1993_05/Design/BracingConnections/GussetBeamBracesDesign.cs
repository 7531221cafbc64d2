/*
 * Top-level design for a column–beam brace gusset connection that adds the written report to
 * GussetBeamBracesBaseDesign. Optimize and CollectWarnings pass straight to the base, so
 * optimization still ends with the connectors' geometry adjustment. Report writes the design code
 * heading. Only when loads exist does it go on to write the loads table, the gusset checks, the
 * governing ratio, notes, equation nomenclature and other references, in that order.
 */
using System.Data;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using General.Data;
using EquationNomenclature = ENConnectionDesign.EquationNomenclature;
using IDesign = ConnectionDesignFramework.Framework.IDesign;
using LanguageReportElements = SteelFrameConnectionElements.LanguageStrings.LanguageReport;
using LanguageReportMain = ENConnectionDesign.LanguageStrings.LanguageReport;
using ENConnectionDesign.Loads;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    class GussetBeamBracesDesign : GussetBeamBracesBaseDesign, IDesign, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly GussetCBBDesignLoadsEN m_loads;
        private readonly DesignCodeEN m_designCode;
        private readonly bool m_hasRestraint;

        public GussetBeamBracesDesign(GussetCBBDesignLoadsEN loads, GussetLoadsEN distributedLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, 
            DesignCodeEN designCode, EnumDictionary<BracePosition, TBraceDXF> braces, 
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, GussetBracesDesign reporterBraces, 
            ColumnBeamBracesConnectorsDesign reporterConnectors, 
            ConnectionDesignFramework.Joint.DesignParametersEN designParameters, bool hasRestraint)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, connectors, reporterBraces, reporterConnectors, designParameters)
        {   
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_hasRestraint = hasRestraint;
        }

        /// <summary>
        /// Only forwards to the base hook, which is empty.
        /// </summary>
        public override void CollectWarnings()
        {
            base.CollectWarnings();
        }

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReportMain.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // Missing loads leave only the design code heading and a blank line in the report.
            if (m_loads == null)
                return;

            m_designer.ReportDataTable(LanguageReportElements.Loads, m_loads.DataTable);

            // Inherited; writes the gusset checks between the loads table and the maximum global
            // ratio heading.
            ReportGusset();

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            m_designer.ReportNotes(LanguageReportElements.Notes);
            // One nomenclature instance feeds both the nomenclature section and the
            // other-references section.
            EquationNomenclature nom = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(nom);

            m_designer.ReportOtherReferences(LanguageReportElements.OtherReferences, nom);
        }

        /// <summary>
        /// Adds no step; the base runs the support optimization and then the connector
        /// AdjustGeometry callback.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
        }
    }
}
