/*
 * Selection style for toggle item lists: radio buttons or check boxes.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum ToggleItemListType
    {
        RadioButton,
        CheckBox,
    }
}
