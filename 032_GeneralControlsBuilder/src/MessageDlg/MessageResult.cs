/*
 * Immutable pair returned from a message dialog: which result came back and whether the
 * don't-show-again box was checked.
 */
namespace General.ControlsBuilder.MessageDlg
{
    public struct MessageResult
    {

        private readonly MessageDlgResult m_messageDlgResult;
        private readonly bool m_dontShowAgainCheck;

        /// <summary>
        /// A default-constructed value has the enum's zero value and false.
        /// </summary>
        public MessageResult(MessageDlgResult messageDlgResult, bool dontShowAgainCheck)
        {
            m_dontShowAgainCheck = dontShowAgainCheck;
            m_messageDlgResult = messageDlgResult;
        }

        public MessageDlgResult MessageDlgResult
        {
            get { return m_messageDlgResult; }
        }

        public bool DontShowAgainCheck
        {
            get { return m_dontShowAgainCheck; }
        }
    }
}
