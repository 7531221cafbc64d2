/*
 * Immutable log entry holding a type, a main text and optional detail lines. The two-argument
 * constructor leaves Detail null.
 */
namespace General.Core
{
  public struct MessageLog
  {
    private readonly string m_text;
    private readonly string[] m_detailText;
    private readonly MessageLogType m_type;
    public MessageLog(MessageLogType type, string text, string[] detailText)
      {
      m_type = type;
      m_text = text;
      m_detailText = detailText;
      }

    public MessageLog(MessageLogType messageType, string mainText)
      : this(messageType, mainText, null)
      {
      }

    public string Text => m_text;

    public string[] Detail => m_detailText;

    public MessageLogType Type => m_type;
    }
  }
