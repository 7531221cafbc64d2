/*
 * Two line weights, Normal or Heavy, for IDXFDrawer.LineWidth.
 */
namespace General.Core.Drawing
{
    public enum LineWidth
    {
        Normal,
        Heavy,
    }

}
