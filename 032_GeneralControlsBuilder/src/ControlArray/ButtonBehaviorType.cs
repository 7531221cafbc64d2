/*
 * Button display and behaviour modes; IconAndCaption is the zero member and so the default.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum ButtonBehaviorType
    {
        IconAndCaption,
        IconOnly,
        CaptionOnly,
        Empty,
        Toggle,
        ContextToggle,
        Button,
        ContextButton
    }
}
