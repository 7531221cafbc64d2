/*
 * Font style choices for IDXFDrawer.FontStyle, with Normal as the zero value.
 */
namespace General.Core.Drawing
{
    public enum FontStyles
    {
        Normal,
        Italic,
        Oblique,
        MAGRIT_DRAWING
    }
}
