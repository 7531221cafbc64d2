/*
 * Kinds of matrix toolbar entry: button, toggle, back or group.
 */
namespace General.ControlsBuilder.MatrixToolbar
{
    public enum MatrixItemButtonType
    {
        Button,
        Toggle,
        Back,
        Group,
    }
}
