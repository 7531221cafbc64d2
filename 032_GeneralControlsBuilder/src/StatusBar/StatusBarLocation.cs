/*
 * Where a status bar item sits: left, center or right.
 */
namespace General.ControlsBuilder.StatusBar
{
    public enum StatusBarLocation
    {
        Left,
        Center,
        Right
    }
}
