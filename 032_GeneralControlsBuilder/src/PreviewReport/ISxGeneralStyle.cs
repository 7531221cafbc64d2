namespace General.ControlsBuilder.PreviewReport
{
    /// <summary>
    /// Page layout, header and footer settings of a report.
    /// </summary>
    public interface ISxGeneralStyle : IReportStyle
    {
        #region General Style

        /// <summary>
        /// Defines if the Report has a watermark.
        /// </summary>
        bool WaterMark { get; set; }

        /// <summary>
        /// Defines if the Report has landscape or portrait.
        /// </summary>
        bool Landscape { get; set; }

        /// <summary>
        /// Defines the current height of the report page.
        /// </summary>
        int PageHeight { get; set; }

        /// <summary>
        /// Defines the current width of the report page.
        /// </summary>
        int PageWidth { get; set; }
        /// <summary>
        /// Defines the margin to the left of the report page.
        /// </summary>
        int LeftMargin { get; set; }

        /// <summary>
        /// Defines the margin to the right of the report page.
        /// </summary>
        int RightMargin { get; set; }

        /// <summary>
        /// Defines the top margin of the report page.
        /// </summary>
        int TopMargin { get; set; }

        /// <summary>
        /// Defines the bottom margin of the report page.
        /// </summary>
        int BottomMargin { get; set; }

        /// <summary>
        /// Defines the paper type to be printed.
        /// </summary>
        string PrintPaper { get; set; }

        /// <summary>
        /// Defines the path of the report logo.
        /// </summary>
        string LogoPath { get; set; }

        /// <summary>
        /// Defines the header text alignment of the report page.
        /// </summary>
        HeaderTextAlignment HeaderTextAlign { get; set; }

        /// <summary>
        /// Defines the report header text.
        /// </summary>
        string HeaderText { get; set; }
        /// <summary>
        /// Defines the report footer text.
        /// </summary>
        string FooterText { get; set; }

        #endregion //Report Style

        /// <summary>
        /// Clone returns a new style; Copy writes another style's values into this one. Keep both
        /// in step when adding a member, or clones and copies will drop it.
        /// </summary>
        ISxGeneralStyle Clone();

        void Copy(ISxGeneralStyle style);

    }
}
