/*
 * Named text style that pairs a System.Drawing font with foreground and background colours, with
 * Clone and Copy.
 */
using System.Drawing;

namespace General.ControlsBuilder.PreviewReport
{

    public interface ISxTextStyle : IReportStyle
    {
        Color BackColor { get; set; }

        Color ForeColor { get; set; }

        string Name { get; set; }

        Font Font { get; set; }

        ISxTextStyle Clone();

        void Copy(ISxTextStyle style);
    }
}
