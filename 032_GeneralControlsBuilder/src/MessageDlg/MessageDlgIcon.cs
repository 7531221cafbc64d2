namespace General.ControlsBuilder.MessageDlg
{
    /// <summary>
    /// Types of icon for the messageDlg Class.
    /// </summary>
    public enum MessageDlgIcon
    {
        /// <summary>
        /// None is 5, not 0.
        /// </summary>
        Info = 1,
        Error = 2,
        Warning = 3,
        Question = 4,
        None = 5
    }
}
