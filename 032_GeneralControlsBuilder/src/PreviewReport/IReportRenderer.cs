/*
 * Report renderer that accepts a table and returns an int for each table added.
 */
namespace General.ControlsBuilder.PreviewReport
{
    public interface IReportRenderer
    {
        int AddTable(ReportGeneralTableEntity table);
    }
}
