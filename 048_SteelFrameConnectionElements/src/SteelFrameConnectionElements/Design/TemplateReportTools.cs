/*
 * Shared helpers for the multi-design report. They make each design gather its warnings and notes,
 * turn a design's location number into a subheading, and write one design's geometry or capacity
 * paragraph followed by its warnings of the matching type. ReportSection ties these together, and
 * DesignTemplate.Report calls it only after CollectWarnings has run over all designs.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;

namespace SteelFrameConnectionElements.Design
{
    internal class TemplateReportTools
    {
        private readonly ConnectionDesigner mDesigner;

        public TemplateReportTools(ConnectionDesigner Designer)
        {
            mDesigner = Designer;
        }

        public void CollectWarnings(IDesignReport[] Designs)
        {
            foreach (var d in Designs)
                d.CollectWarnings();
        }

        public void CollectNotes(IDesignReport[] Designs)
        {
            foreach (var d in Designs)
                d.CollectNotes();
        }

        /// <summary>
        /// Location 0 gives no title, so the design is reported without its own subheading.
        /// Locations 1 to 4 map to fixed beam and column titles, and any other value is looked up
        /// through LocationDescriptors.Name.
        /// </summary>
        public string GetReportLocationTitle(int location)
        {
            switch (location)
            {
                case 0:
                    return null;
                case 1:
                    return LanguageStrings.LanguageReport.LeftSideBeam;
                case 2:
                    return LanguageStrings.LanguageReport.RightSideBeam;
                case 3:
                    return LanguageStrings.LanguageReport.TopColumnData;
                case 4:
                    return LanguageStrings.LanguageReport.BottomColumnData;
                default:
                    return LanguageStrings.LocationDescriptors.Name(location);
            }
        }

        public void ReportParagrah(EParagraphType ParagraphType, IDesignReport DesignReport)
        {
            // Paragraph types other than geometry and capacity write nothing.
            switch (ParagraphType)
            {
                case EParagraphType.GeometryCheck:
                    DesignReport.ReportGeometry();
                    break;
                case EParagraphType.DesignCapacity:
                    DesignReport.ReportCapacities();
                    break;
            }
        }

        public WarningTypes GetWarningType(EParagraphType ParagraphType)
        {
            switch (ParagraphType)
            {
                case EParagraphType.GeometryCheck:
                    return WarningTypes.Geometry;
                case EParagraphType.DesignCapacity:
                    return WarningTypes.Design;
                // Unknown paragraph types fall back to design warnings.
                default:
                    return WarningTypes.Design;
            }
        }

        public void ReportSection(EParagraphType ParagraphType, IDesignReport DesignReport)
        {
            var subTitle = GetReportLocationTitle(DesignReport.Location);
            // A null or empty title skips the nested Begin/End pair and writes the paragraph
            // straight into the enclosing section.
            if (string.IsNullOrEmpty(subTitle))
                ReportParagrah(ParagraphType, DesignReport);
            else
            {
                mDesigner.ReportBegin(ParagraphType, subTitle);
                try
                {
                    ReportParagrah(ParagraphType, DesignReport);
                }
                finally
                {
                    mDesigner.ReportEnd();
                }
            }

            // Warnings are written after the subsection closes, so they sit in the enclosing
            // section rather than under the subheading.
            mDesigner.ReportWarnings(DesignReport, GetWarningType(ParagraphType));
        }
    }
}
