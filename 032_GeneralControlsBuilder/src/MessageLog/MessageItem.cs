/*
 * Plain log entry with a message type, main text, optional detail lines and a timestamp set after
 * construction. It never carries a hint or action, so IsActionEnabled is always false.
 */
using System;
using System.Windows.Input;

namespace General.ControlsBuilder.MessageLog
{
    public class MessageItem : IMessageItem
    {
        private readonly string m_mainText;
        private readonly string[] m_detailsTexts;
        private readonly MessageType m_messageType;

        /// <summary>
        /// Not readonly because AddTimeStamp fills it later; TimeStamp reads null until then.
        /// </summary>
        private string m_timeStamp;

        public MessageItem(MessageType messageType, string mainText,string[] detailTextsList)
        {
            m_messageType = messageType;
            m_mainText = mainText;
            m_detailsTexts = detailTextsList;
        }

        /// <summary>
        /// Leaves Details null rather than empty, so readers must check for null.
        /// </summary>
        public MessageItem(MessageType messageType, String mainText) : this(messageType,mainText, null)
        {

        }

        public void AddTimeStamp(String time)
        {
            m_timeStamp = time;
            
        }

        public String MainText
        {
            get { return m_mainText; }
        }

        public String[] Details
        {
            get { return m_detailsTexts; }
        }

        public String TimeStamp
        {
            get { return m_timeStamp;}
        }

        public MessageType MessageType
        {
            get { return m_messageType; }
        }

        public String Hint
        {
            get { return null; }
        }

        public ICommand Action
        {
            get { return null; }
        }

        /// <summary>
        /// Action always returns null here, so this is always false.
        /// </summary>
        public Boolean IsActionEnabled
        {
            get { return (Action != null); }
        }
    }
}
