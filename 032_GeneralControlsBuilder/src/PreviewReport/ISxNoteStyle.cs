/*
 * Style for a note block. It nests two get-only text styles, one for the body and one for the
 * header, so those are changed in place. It also has border, header, alignment and width settings.
 */
using System.Drawing;

namespace General.ControlsBuilder.PreviewReport
{
    public interface ISxNoteStyle : IReportStyle
    {
        ISxTextStyle NoteTextStyle { get; }

        ISxTextStyle HeaderStyle { get; }

        Color BorderColor { get; set; }

        int BorderWidth { get; set; }

        bool HasBorder { get; set; }

        bool IgnoreBorder { get; set; }

        bool HasHeader { get; set; }

        ItemAlignment Alignment { get; set; }

        float Width { get; set; }

        ISxNoteStyle Clone();

        void Copy(ISxNoteStyle style);

    }
}
