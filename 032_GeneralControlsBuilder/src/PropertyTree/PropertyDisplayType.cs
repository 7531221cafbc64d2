/*
 * State of a property tree row: shown, hidden or disabled, with Normal as the default.
 */
namespace General.ControlsBuilder.PropertyTree
{
    public enum PropertyDisplayType
    {
        Normal,
        Hidden,
        Disabled,
    }
}
