/*
 * Produces the written design report for a gusset beam-brace connection and exposes the design
 * through IDesign and IOptimizationNotification. It adds no design logic of its own. Optimize and
 * CollectWarnings defer to GussetBeamBracesBaseDesign, so optimization still ends with the
 * connector geometry adjustment. Report writes the design code heading first. When loads are
 * present, it then writes the loads table, the gusset results from the base class, the maximum
 * ratio, notes, and the equation nomenclature with its references.
 */
using System;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;

using ASConnectionDesign.Loads;
using ASConnectionDesign.Design;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    internal class GussetBeamBracesDesign : GussetBeamBracesBaseDesign, IDesign, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly Loads.GussetCBBDesignLoadsAS m_loads;
        private readonly AS4100_1998.DesignCode.DesignCodeAS m_designCode;
        private readonly bool m_hasRestraint;

        public GussetBeamBracesDesign(Loads.GussetCBBDesignLoadsAS loads, Loads.GussetLoadsAS distributedLoads, ConnectionDesigner designer,
                                      SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, AS4100_1998.DesignCode.DesignCodeAS designCode,
                                      EnumDictionary<BracePosition, TBraceDXF> braces, EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                      GussetBracesDesign reporterBraces, ColumnBeamBracesConnectorsDesign reporterConnectors,
                                      DesignParametersAS designParameters, bool hasRestraint)
        : base(loads, distributedLoads, designer, optimizer, designCode, braces, connectors, reporterBraces, reporterConnectors, designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_hasRestraint = hasRestraint;
        }
        public override void CollectWarnings()
        {
            base.CollectWarnings();
        }

        public void Report()
        {
            // The design code line and the blank line after it are written before the load check,
            // so every report starts with the code description.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads the report ends after the heading. The loads table, gusset results,
            // ratio, notes and nomenclature sections are then not written.
            if (m_loads == null)
            {
                return;
            }

            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);

            // Gusset output comes after the loads table and before the maximum ratio heading, so
            // the report reads loads first, then checks, then the governing ratio.
            base.ReportGusset();

            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            // One instance is passed to both calls, so the references section receives the same
            // nomenclature object that was just reported.
            var equationNomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
        }

        /// <summary>
        /// Overrides only to forward to the base, which runs the inherited optimization followed by
        /// the connector geometry adjustment.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
        }
    }
}
