/*
 * Nesting levels for collapsable buttons; None is the zero default.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum CollapsableButtonStyle
    {
        None,
        FirstLevel,
        SecondLevel,
        ThirdLevel
    }
}
