/*
 * Immutable value pairing a line of text with its TextStyle, which is kept in the field m_font.
 */
namespace General.Core.Drawing
  {
    public struct TextLine
    {
    private readonly string m_text;
    private readonly TextStyle m_font;

    public TextLine(string text, TextStyle textStyle)
      {
      m_text = text;
      m_font = textStyle;
      }

    public string Text => m_text;

    public TextStyle TextStyle => m_font;
    }
  }
