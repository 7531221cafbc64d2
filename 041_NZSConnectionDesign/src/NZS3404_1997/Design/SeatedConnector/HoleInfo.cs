/*
 * Records the seat's hole edge distances, slot direction and hole type as an immutable value;
 * nothing is derived or checked, so each value reads back as passed to the constructor.
 */
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.SeatedConnector
{
  public struct HoleInfo
  {
    readonly double m_horizontalEdgeDistance;
    readonly double m_verticalEdgeDistance;
    readonly SlotDirection m_slotDirection;
    readonly HoleTypes m_holeType;

    /// <summary>
    /// Edge distances come first, horizontal before vertical, then slot direction and hole type.
    /// </summary>
    public HoleInfo(double horizontalEdgeDistance,
      double verticalEdgeDistance,
      SlotDirection slotDirection,
      HoleTypes holeType)
    {
      m_horizontalEdgeDistance = horizontalEdgeDistance;
      m_verticalEdgeDistance = verticalEdgeDistance;
      m_slotDirection = slotDirection;
      m_holeType = holeType;
    }

    #region Properties
    public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }

    public double VerticalEdgeDistance { get { return m_verticalEdgeDistance; } }

    public SlotDirection SlotDirection { get { return m_slotDirection; } }

    public HoleTypes HoleType { get { return m_holeType; } }
    #endregion
  }
}
