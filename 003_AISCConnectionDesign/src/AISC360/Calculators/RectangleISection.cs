/*
 * Immutable value holding one rectangle's width and height, used for its area and for stacking,
 * and its position, which the calculator compares with the neutral axis.
 */
namespace AISCConnectionDesign.AISC360.Calculators {
  internal struct RectangleISection {
    private readonly double m_width;
    private readonly double m_height;
    private readonly double m_position;
    public RectangleISection(double width, double height, double position)
    {
      this.m_width = width;
      this.m_height = height;
      this.m_position = position;
    }
    public double Width {
      get {
        return this.m_width;
      }
    }
    public double Height {
      get {
        return this.m_height;
      }
    }
    public double Position {
      get {
        return this.m_position;
      }
    }
  }
}
