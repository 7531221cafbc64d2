/*
 * Side of a vertical axis, with Left as the zero default.
 */
namespace General.ControlsBuilder.XYScatterChart
{
    public enum VerticalAxisPosition
    {
        Left,
        Right
    }
}
