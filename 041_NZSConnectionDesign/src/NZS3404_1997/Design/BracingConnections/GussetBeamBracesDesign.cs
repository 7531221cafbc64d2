/*
 * Writes the design report for the gusset plate of a column-beam-braces joint, building on the
 * optimization and gusset checks of its base. The report opens with the design code line. When
 * loads are present it goes on with the load table, the gusset's checks, the maximum global ratio,
 * the notes, the nomenclature and the other references, in that order.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    /// <summary>
    /// Design of the gusset plate of a column-beam-braces joint (GPlateCBB): the load table, the
    /// gusset's brace and connector checks, the global ratio, notes and nomenclature.
    /// </summary>
    internal class GussetBeamBracesDesign : GussetBeamBracesBaseDesign, IDesign, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly GussetCBBDesignLoadsNZS m_loads;
        private readonly DesignCodeNZS m_designCode;

        public GussetBeamBracesDesign(GussetCBBDesignLoadsNZS loads, GussetLoadsNZS distributedLoads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, EnumDictionary<BracePosition, TBraceDXF> braces,
            EnumDictionary<ConnectorPosition, TConnectorDXF> connectors, GussetBracesDesign reporterBraces,
            ColumnBeamBracesConnectorsDesign reporterConnectors, DesignParametersNZS designParameters)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, connectors, reporterBraces, reporterConnectors, designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
        }

        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // With no loads the report ends after the design code heading and a blank line.
            if (m_loads == null) return;
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);
            // ReportGusset is inherited and writes the gusset's brace and connector checks between
            // the load table and the ratio heading.
            ReportGusset();
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // One nomenclature object serves both the nomenclature section and the
            // other-references section.
            EquationNomenclature equationNomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);
            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
        }
    }
}
