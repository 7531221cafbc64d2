/*
 * Immutable record of the transverse and longitudinal edge distances, slot direction and hole type
 * for the bolt holes in one part. The constructor stores each value unchanged.
 */
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  public struct HoleInfo
  {
    private readonly double m_transversalEdgeDistance;
    private readonly double m_longitudinalEdgeDistance;
    private readonly SlotDirection m_slotDirection;
    private readonly HoleTypes m_holeType;

    /// <summary>
    /// No range checks are made, so a zero or negative edge distance passes through to the design
    /// checks.
    /// </summary>
    public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance, SlotDirection slotDirection, HoleTypes holeType)
    {
      m_transversalEdgeDistance = transversalEdgeDistance;
      m_longitudinalEdgeDistance = longitudinalEdgeDistance;
      m_slotDirection = slotDirection;
      m_holeType = holeType;
    }

    public double TransversalEdgeDistance => m_transversalEdgeDistance;
    public double LongitudinalEdgeDistance => m_longitudinalEdgeDistance;
    public SlotDirection SlotDirection => m_slotDirection;
    public HoleTypes HoleType => m_holeType;
  }
}
