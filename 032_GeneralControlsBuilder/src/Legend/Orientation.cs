/*
 * Layout direction for a legend, kept separate from ControlArray.OrientationType.
 */
namespace General.ControlsBuilder.Legend
{
    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
