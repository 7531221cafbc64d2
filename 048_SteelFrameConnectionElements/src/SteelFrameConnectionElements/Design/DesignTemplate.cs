/*
 * Writes a combined design report for one or more connection designs through a shared
 * ConnectionDesigner. It first makes every design gather its warnings and notes, then writes the
 * loads table, a dimensions section and a capacities section built per design by
 * TemplateReportTools, and finally the notes, nomenclature and references. Each section is opened
 * with ReportBegin and closed with ReportEnd inside try/finally, so the designer's section nesting
 * stays balanced even if a design throws while reporting.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
    public class DesignTemplate
    {
        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignReport[] mDesigns;
        private readonly INomenclature mNomenclature;
        private readonly IDataTable mLoads;
        private readonly TemplateReportTools mReportTools;

        public DesignTemplate(ConnectionDesigner designer, IDesignReport[] designs, INomenclature nomenclature, IDataTable loads)
        {
            mDesigner = designer;
            mDesigns = designs;
            mNomenclature = nomenclature;
            mLoads = loads;
            mReportTools = new TemplateReportTools(designer);
        }

        /// <summary>
        /// Wraps a single design in a one-element array so that Report handles it like the
        /// multi-design case.
        /// </summary>
        public DesignTemplate(ConnectionDesigner designer, IDesignReport design, INomenclature nomenclature, IDataTable loads)
            : this(designer, new[] { design }, nomenclature, loads)
        {
        }

        public void Report()
        {
            // Collection runs before any section is written, because ReportSection reports each
            // design's warnings right after its paragraph and ReportNotes prints the gathered
            // notes at the end.
            mReportTools.CollectWarnings(mDesigns);
            mReportTools.CollectNotes(mDesigns);

            mDesigner.ReportDataTable(LanguageReport.Loads, mLoads);

            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            try
            {
                foreach (var design in mDesigns)
                    mReportTools.ReportSection(EParagraphType.GeometryCheck, design);
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            try
            {

                foreach (var design in mDesigns)
                    mReportTools.ReportSection(EParagraphType.DesignCapacity, design);

                // The global ratio is reported once, after every design's capacities, and inside
                // the capacities section.
                mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            mDesigner.ReportNotes(LanguageReport.Notes);
            mDesigner.ReportEquationNomenclature(mNomenclature);
            mDesigner.ReportOtherReferences(LanguageReport.OtherReferences, mNomenclature);
        }
    }
}
