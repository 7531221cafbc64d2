/*
 * Dimension text placement choices that IDXFDrawer.DimStyle receives.
 */
namespace General.Core.Drawing
{
    public enum DimStyles
    {
        TextNormal,
        TextOutSide,
        ForceTextASide
    }
}
