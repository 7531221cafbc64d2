/*
 * Style for a report table: background colour, header repeat and border, where BorderType is a
 * TableCellBorder flag set.
 */
using System.Drawing;

namespace General.ControlsBuilder.PreviewReport
{
    public interface ISxTableStyle : IReportStyle
    {
        Color BackColor { get; set; }

        bool HeaderRepeat { get; set; }

        TableCellBorder BorderType { get; set; }

        int BorderWeight { get; set; }

        Color BorderColor { get; set; }

        ISxTableStyle Clone();
        void Copy(ISxTableStyle style);

    }
}
