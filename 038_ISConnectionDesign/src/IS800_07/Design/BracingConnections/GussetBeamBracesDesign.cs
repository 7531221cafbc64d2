/*
 * Beam-side gusset brace design that plugs into the framework through IDesign and
 * IOptimizationNotification. Construction passes everything except hasRestraint to
 * GussetBeamBracesBaseDesign and keeps the loads, designer and design code for reporting. Optimize
 * and CollectWarnings only forward to the base, so optimization, connector geometry adjustment and
 * warnings come from the parent. Report writes the output in a fixed order: the design code line,
 * then the load table, gusset checks, governing ratio, notes, equation nomenclature and
 * references. It stops after the code line when there are no loads.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.IS800_07.Design.DirectlyBolted;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    /// <summary>
    /// Concrete design the framework drives through IDesign for reporting and
    /// IOptimizationNotification for optimization.
    /// </summary>
    internal class GussetBeamBracesDesign : GussetBeamBracesBaseDesign, IDesign, IOptimizationNotification
    {
        #region Fields
        private readonly ConnectionDesigner m_designer;
        private readonly GussetCBBDesignLoadsIS m_loads;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Flag taken from the constructor and kept alongside the loads, designer and code passed
        /// to the base.
        /// </summary>
        private readonly bool m_hasRestraint;
        #endregion Fields
        #region Constructors
        public GussetBeamBracesDesign(GussetCBBDesignLoadsIS loads,
                                        GussetLoadsIS distributedLoads,
                                        ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        DesignCodeIS designCode,
                                        EnumDictionary<BracePosition, TBraceDXF> braces,
                                        EnumDictionary<ConnectorPosition, TConnectorDXF> connectors,
                                        GussetBracesDesign reporterBraces,
                                        ColumnBeamBracesConnectorsDesign reporterConnectors,
                                        DesignParametersIS designParameters,
                                        bool hasRestraint)
            : base(loads, distributedLoads, designer, optimizer, designCode, braces, connectors, reporterBraces, reporterConnectors, designParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_hasRestraint = hasRestraint;
        }
        #endregion Constructors
        #region Methods

        /// <summary>
        /// Adds no warnings of its own; everything comes from the base chain.
        /// </summary>
        public override void CollectWarnings()
        {
            base.CollectWarnings();
        }

        /// <summary>
        /// Writes the report sections through the designer in a fixed order, and the later sections
        /// expect the earlier ones to be in place.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // With no loads, the report ends after the design-code line and the blank line. The
            // load table, gusset checks, ratio, notes and references are all skipped.
            if (m_loads == null) return;
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, m_loads.DataTable);
            base.ReportGusset();
            m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            m_designer.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            // One nomenclature instance is shared by the nomenclature section and the references
            // section, so both work from the same object.
            EquationNomenclature equationNomenclature = new EquationNomenclature();
            m_designer.ReportEquationNomenclature(equationNomenclature);

            m_designer.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equationNomenclature);
        }

        /// <summary>
        /// Forwards to GussetBeamBracesBaseDesign.Optimize, which also adjusts the connector
        /// geometry after the base optimization.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
        }

        #endregion Methods
        
    }
}
