/*
 * Writes the report for one or more designs with special requirements by calling a
 * ConnectionDesigner in a fixed order. It first collects warnings and notes, then writes the loads
 * table and a dimensions paragraph. Next comes each design's own special requirements, then a
 * capacities paragraph ending with the maximum ratio, and finally notes and nomenclature. The
 * single-design constructor wraps its argument in a one-element array, so both constructors
 * produce the same state.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
  /// <summary>
  /// Report template for designs with special requirements
  /// </summary>
  public class DesignTemplateForSpecialRequirements
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public DesignTemplateForSpecialRequirements(ConnectionDesigner Designer, IDesignReportForSpecialRequirements[] Designs, INomenclature Nomenclature, IDataTable Loads)
    {
      mDesigner = Designer;
      mDesigns = Designs;
      mNomenclature = Nomenclature;
      mLoads = Loads;

      mReportTools = new TemplateReportTools(Designer);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public DesignTemplateForSpecialRequirements(ConnectionDesigner Designer, IDesignReportForSpecialRequirements Design, INomenclature Nomenclature, IDataTable Loads)
      : this(Designer, new IDesignReportForSpecialRequirements[] { Design }, Nomenclature, Loads)
    { }

    private readonly ConnectionDesigner mDesigner;
    private readonly IDesignReportForSpecialRequirements[] mDesigns;
    private readonly INomenclature mNomenclature;
    private readonly IDataTable mLoads;
    private readonly TemplateReportTools mReportTools;

    /// <summary>
    /// Tisk reportu
    /// </summary>
    public void Report()
    {
      // Warnings and notes are collected from every design before any paragraph is written.
      mReportTools.CollectWarnings(mDesigns);
      mReportTools.CollectNotes(mDesigns);

      mDesigner.ReportDataTable(LanguageReport.Loads, mLoads);

      #region Dimension paragraph
      mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
      // The finally block closes the paragraph opened by ReportBegin even if a design's section
      // report throws, so the begin and end calls stay paired.
      try
      {
        foreach (var member in mDesigns) mReportTools.ReportSection(EParagraphType.GeometryCheck, member);
      }
      finally
      {
        mDesigner.ReportEnd();
      }
      #endregion

      #region Special requirements paragraph
      // Each design reports its special requirements between the two paragraphs, outside any
      // ReportBegin/ReportEnd pair opened here.
      foreach (var member in mDesigns) member.ReportSpecialRequirements();
      #endregion

      #region Capacity paragraph
      mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
      try
      {
        foreach (var member in mDesigns) mReportTools.ReportSection(EParagraphType.DesignCapacity, member);

        // The global maximum ratio is written inside the capacity paragraph, after every design's
        // capacities.
        mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
      }
      finally
      {
        mDesigner.ReportEnd();
      }
      #endregion

      #region Notes
      mDesigner.ReportNotes(LanguageReport.Notes);
      mDesigner.ReportEquationNomenclature(mNomenclature);
      mDesigner.ReportOtherReferences(LanguageReport.OtherReferences, mNomenclature);
      #endregion
    }
  }
}
