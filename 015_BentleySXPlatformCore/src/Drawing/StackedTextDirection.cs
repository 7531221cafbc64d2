/*
 * Text stacking choices for IDXFDrawer.TextDirection, with Unstacked as the zero value.
 */
namespace General.Core.Drawing
{
    public enum StackedTextDirection
    {
        Unstacked,
        Upwards,
        Downwards
    }
}
