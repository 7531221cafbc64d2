namespace General.ControlsBuilder.RibbonToolbar
{
    /// <summary>
    /// Kind of ribbon control.
    /// </summary>
    public enum RibbonItemType
    {
        /// <summary>
        /// Normal Operation
        /// </summary>
        Button,
        /// <summary>
        /// ToggleButton are usefull for toggle some behaviours,
        /// but for exactly represent a mode use ToggleMode instead.
        /// </summary>
        ToggleButton,
        /// <summary>
        /// Opens a list of entries.
        /// </summary>
        DropDownButton,
        SplitButton,
        /// <summary>
        /// Split toggle button has the same behaviour as toggle buttons,
        /// but ocupies two vertical spaces.
        /// </summary>
        SplitToggle,
        /// <summary>
        /// Text input; its value kind comes from IEditBoxItem.
        /// </summary>
        EditBox,
        ComboBox,
        /// <summary>
        /// This is supossed to be used in StackGap container,
        /// but it could be used in a Gap container too.
        /// </summary>
        MenuItem,
        /// <summary>
        /// This is supossed to be used in StackGap container,
        /// but it could be used in a Gap container too.
        /// </summary>
        MenuItemCheck
    }
}
