namespace General.ControlsBuilder.MessageDlg
{
    /// <summary>
    ///  Types of results for the messageDlg Class.
    /// </summary>
    
    public enum MessageDlgResult
    {
        /// <summary>
        /// Close means the dialog was dismissed without a button.
        /// </summary>
        Close = 1,
        OK = 2,
        Cancel = 3,
        Yes = 4,
        No = 5
    }
}
