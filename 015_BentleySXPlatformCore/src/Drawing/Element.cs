/*
 * Primitive kinds passed to IDXFDrawer.Begin, Disable and CommandEnabled; members take implicit
 * values from zero, so reordering them renumbers them.
 */
namespace General.Core.Drawing
{
    public enum Element
    {
        Points,
        Lines,
        LineStrip,
        LineLoop,
        Dim,
        Text,
        Solid,
        Circles,
        Arrow,
        Arcs,
        ArrowArcs,
        SolidCircles
    }

}
