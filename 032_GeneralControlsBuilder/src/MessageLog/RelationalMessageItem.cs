/*
 * Log entry that, besides type, main text, optional details and a later timestamp, carries a hint
 * and a method linker. Action exposes the linker's command, and IsActionEnabled is true only when
 * that command is non-null.
 */
using System;
using System.Windows.Input;

namespace General.ControlsBuilder.MessageLog
{
    public class RelationalMessageItem : IMessageItem
    {
        private readonly string m_mainText;
        private readonly string[] m_detailTexts;
        private readonly MessageType m_messageType;
        private String m_timeStamp;
        private readonly String m_hint;
        /// <summary>
        /// Must not be null: Action reads its Command directly, and IsActionEnabled goes through
        /// Action.
        /// </summary>
        private readonly IMethodLinker m_action;

        public RelationalMessageItem(MessageType messageType ,string mainText, string[] detailTextList, String hint, IMethodLinker action)
        {
            m_messageType = messageType;
            m_mainText = mainText;
            m_detailTexts = detailTextList;
            m_hint = hint;
            m_action = action;
        }

        /// <summary>
        /// Passes null details, so Details returns null for entries made this way.
        /// </summary>
        public RelationalMessageItem(MessageType messageType, String mainText, String hint, IMethodLinker action): this(messageType, mainText, null, hint, action)
        {
            
        }

        public String MainText
        {
            get { return m_mainText; }
        }

        public String[] Details
        {
            get
            {
                return m_detailTexts
                    ;
            }
        }

        /// <summary>
        /// Each call replaces the stored text.
        /// </summary>
        public void AddTimeStamp(String time)
        {
            m_timeStamp = time;
        }

        public MessageType MessageType
        {
            get { return m_messageType; }
        }
        public String TimeStamp
        {
            get { return m_timeStamp; }
        }

        public String Hint
        {
            get { return m_hint; }
        }

        public ICommand Action
        {
            get { return m_action.Command; }
        }

        public Boolean IsActionEnabled
        {
            get { return (Action != null); }
        }
    }
}
