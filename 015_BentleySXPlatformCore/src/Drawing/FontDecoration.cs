/*
 * Text decoration options for IDXFDrawer.FontDecoration, with None as the zero value.
 */
namespace General.Core.Drawing
{
    public enum FontDecoration
    {
        None,
        Underline,
        BaseLine,
        StrikeThrough,
        Overline
    }
}
