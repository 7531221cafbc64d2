/*
 * Carries the four starting sizes into BearingPadDesign: end plate and bearing pad thickness and
 * their weld sizes. Its constructor copies them into fields the optimizer overwrites, so results
 * are read from the design, not here.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.BearingPad
{
  /// <summary>
  /// This class is a container that has all the information necessary to execute the design.
  /// </summary>
  internal struct BearingPadOptimizableDesignInfo
  {
    private readonly double m_endPlateThickness;
    private readonly double m_endPlateWeldSize;
    private readonly double m_bearingPadThickness;
    private readonly double m_bearingPadWeldSize;

    /// <summary>
    /// All four arguments are doubles passed by position, so swapping any two still compiles.
    /// </summary>
    public BearingPadOptimizableDesignInfo(double endPlateThickness, double endPlateWeldSize, double bearingPadThickness, double bearingPadWeldSize)
    {
      m_endPlateThickness = endPlateThickness;
      m_endPlateWeldSize = endPlateWeldSize;
      m_bearingPadThickness = bearingPadThickness;
      m_bearingPadWeldSize = bearingPadWeldSize;
    }

    public double EndPlateThickness
    {
      get { return m_endPlateThickness; }
    }

    public double EndPlateWeldSize
    {
      get { return m_endPlateWeldSize; }
    }

    public double BearingPadThickness
    {
      get { return m_bearingPadThickness; }
    }

    public double BearingPadWeldSize
    {
      get { return m_bearingPadWeldSize; }
    }
  }
}
