/*
 * Style for a report image: size type, dimensions, alignment and an optional border with a
 * System.Drawing colour. Clone yields a duplicate, and Copy is given another image style.
 */
using System.Drawing;

namespace General.ControlsBuilder.PreviewReport
{
    public interface ISxImageStyle : IReportStyle
    {
        int SizeType { get; set; }

        float Width { get; set; }

        float Height { get; set; }

        ItemAlignment Alignment { get; set; }

        bool HasBorder { get; set; }

        int BorderWidth { get; set; }

        Color BorderColor { get; set; }

        ISxImageStyle Clone();
        void Copy(ISxImageStyle style);
    }
}
