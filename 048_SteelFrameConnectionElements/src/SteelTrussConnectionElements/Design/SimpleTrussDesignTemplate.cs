/*
 * Writes a truss connection report in a fixed order: title, loads, then geometry, applicability
 * and capacities paragraphs. The truss design object supplies each paragraph's content, and the
 * designer receives the output.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelTrussConnectionElements.Design
{
    public class SimpleTrussDesignTemplate
    {
        private readonly ConnectionDesigner m_designer;
        private readonly ITrussDesignReport m_design;
        private readonly IDataTable m_loads;
        /// <summary>
        /// loads may be null, in which case the loads table is left out of the report.
        /// </summary>
        public SimpleTrussDesignTemplate(ConnectionDesigner designer, ITrussDesignReport design, IDataTable loads)
        {
            m_designer = designer;
            m_design = design;
            m_loads = loads;
        }

        public void Report()
        {
            // Warnings and notes are gathered before any paragraph is opened, so the
            // ReportWarnings calls below have them to filter by type.
            m_design.CollectWarnings();
            m_design.CollectNotes();

            // Report title
            m_designer.ReportTitle(m_design.ConnectionTitle());

            // Report loads
            if (m_loads != null) m_designer.ReportDataTable(LanguageReport.Loads, m_loads);

            // Report geometry
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            // The finally block closes the paragraph even if a step throws, so every ReportBegin
            // stays matched by a ReportEnd.
            try
            {
                m_design.ReportGeometry();
                m_designer.ReportWarnings(m_design, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // Report applicability
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ApplicabilityLimits);
            try
            {
                m_design.ReportApplicability();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            // Report capacities
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // Pushed after the paragraph opens and popped before it closes, in the finally block.
            // The critical-capacity scope therefore nests inside the paragraph and is released on
            // failure too.
            m_designer.PushCriticalCapacity();
            try
            {
                m_design.ReportCapacities();
                m_designer.ReportWarnings(m_design, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }

        }
    }
}
