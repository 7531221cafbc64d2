/*
 * Immutable value holding a text colour and a size, both fixed at construction.
 */
namespace General.Core.Drawing
  {
    public struct TextStyle
    {
    private readonly RGBAColor m_color;
    private readonly double m_size;

    public TextStyle(RGBAColor color, double size)
      {
      m_color = color;
      m_size = size;
      }

    public RGBAColor Color => m_color;

    public double Size => m_size;
    }
  }
