/*
 * Slider transport commands; None is the zero member and means no action.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum SliderAction
    {
        None,
        Backward,
        Forward,
        Play,
        Stop,
        Pause
    }
}
