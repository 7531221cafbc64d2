/*
 * Writes a report for a single design. It gathers the design's warnings and notes, prints the
 * loads table when one is given, then writes a dimensions section and a capacities section, each
 * followed by that section's warnings. The capacities section is also bracketed by
 * PushCriticalCapacity and PopCriticalCapacity and ends with the strength ratio.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.Design
{
    public class SimpleDesignTemplate
    {
        private readonly ConnectionDesigner m_designer;
        private readonly IDesignReport m_design;
        private readonly IDataTable m_loads;

        public SimpleDesignTemplate(ConnectionDesigner designer, IDesignReport design, IDataTable loads)
        {
            m_designer = designer;
            m_design = design;
            m_loads = loads;
        }

        public void Report()
        {
            m_design.CollectWarnings();
            m_design.CollectNotes();

            // A null loads table is allowed and just omits the table.
            if (m_loads != null)
                m_designer.ReportDataTable(LanguageStrings.LanguageReport.Loads, m_loads);

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Dimensions);
            try
            {
                m_design.ReportGeometry();

                m_designer.ReportWarnings(m_design, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Capacities);
            m_designer.PushCriticalCapacity();
            try
            {
                m_design.ReportCapacities();

                m_designer.ReportWarnings(m_design, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                // The pop runs before ReportEnd, mirroring the push made after ReportBegin. Both
                // run in finally, so the nesting stays balanced if reporting throws.
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }
    }
}
