/*
 * How a slider plays: not at all, side to side, or in a loop.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum SliderPlayingMode
    {
        None,
        SideToSide,
        Loop
    }
}
