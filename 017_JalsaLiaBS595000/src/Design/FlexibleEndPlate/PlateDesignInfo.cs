/*
 * Carries the plate's material, hole type, slot direction, connection position, girder-beam
 * alignment, two edge distances and two top-edge distances as one read-only value. The constructor
 * stores each argument unchanged. The material itself is not exposed: only its Fy and Fu are read
 * through it, on each access.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
  public struct PlateDesignInfo
  {
    private readonly Material m_material;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_slotDirection;
    private readonly double m_leV;
    private readonly double m_leH;
    private readonly ConnectionPosition m_connectionPosition;
    private readonly GirderBeamAlignment m_alignment;
    private readonly double m_distanceBeamTopEdge;
    private readonly double m_distTopGirder;

    /// <summary>
    /// The argument order differs from the field order: leV and leH come last with leV first, and
    /// distTopEdge fills DistanceBeamTopEdge while distTopGirder fills DistTopGirder.
    /// </summary>
    public PlateDesignInfo( Material material, HoleTypes holeType, SlotDirection slotDirection, ConnectionPosition connectionPosition, GirderBeamAlignment alignment, double distTopEdge, double distTopGirder, double leV, double leH )
    {
      m_material = material;
      m_holeType = holeType;
      m_slotDirection = slotDirection;
      m_connectionPosition = connectionPosition;
      m_leH = leH;
      m_leV = leV;
      m_alignment = alignment;
      m_distanceBeamTopEdge = distTopEdge;
      m_distTopGirder = distTopGirder;
    }

    public double MaterialFy => m_material.Fy;
    public double MaterialFu => m_material.Fu;
    public HoleTypes HoleType => m_holeType;
    public SlotDirection SlotDirection => m_slotDirection;
    public ConnectionPosition ConnectionPosition => m_connectionPosition;
    public GirderBeamAlignment BeamAlignment => m_alignment;

    public double LeH => m_leH;
    public double LeV => m_leV;
    public double DistanceBeamTopEdge => m_distanceBeamTopEdge;
    public double DistTopGirder => m_distTopGirder;
  }
}
