/*
 * Style for a rich text block in a report: border, background colour, alignment and width, with
 * Clone and Copy.
 */
using System.Drawing;

namespace General.ControlsBuilder.PreviewReport
{
    public interface ISxRtfStyle : IReportStyle
    {
        bool HasBorder { get; set; }

        int BorderWidth { get; set; }

        Color BorderColor { get; set; }

        Color BackColor { get; set; }

        ItemAlignment Alignment { get; set; }

        float Width { get; set; }

        ISxRtfStyle Clone();

        void Copy(ISxRtfStyle style);

    }
}
