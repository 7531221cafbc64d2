/*
 * Forms a toggle can take: check, button or collapsable button.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum ToggleStyle
    {
        Check,
        Button,
        CollapsableButton
    }
}
