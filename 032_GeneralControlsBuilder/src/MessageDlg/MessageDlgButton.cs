namespace General.ControlsBuilder.MessageDlg
{
    /// <summary>
    /// Types of button for the messageDlg Class.
    /// </summary>
    public enum MessageDlgButton
    {
        /// <summary>
        /// Values start at 1, so zero is not a button set.
        /// </summary>
        OK = 1,
        OKCancel = 2,
        YesNo = 3,
        YesNoCancel = 4
    }
}
