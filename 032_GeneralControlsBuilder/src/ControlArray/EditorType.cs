/*
 * Set of control kinds for the control array, from buttons and edit boxes to lists, a slider and a
 * separator. HomeButton is the zero member and so the default.
 */
namespace General.ControlsBuilder.ControlArray
{
    public enum EditorType
    {
        HomeButton,
        Button,
        MatrixButton,
        ToggleButton,
        EditBox,
        CheckBox,
        CollapsableButton,
        ComboBox,
        SplitButton,
        RadioButtonList,
        CheckBoxList,
        CustomContentCombo,
        Label,
        ListBox,
        MultipleSelectionListBox,
        MultipleSelectionComboBox,
        DropdownListButton,
        Slider,
        Separator
    }
}
