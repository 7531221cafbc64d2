/*
 * Immutable value records that carry hole, plate, support, weld and optimizable-size inputs into
 * the flange-plate design checks. Each struct copies its constructor arguments into readonly
 * fields and exposes them through get-only properties, so an instance never changes after it is
 * built. Some properties are not stored values but are worked out on each read from the wrapped
 * Material, Section or Weld objects, such as minimum flange sizes, the thickness at the connected
 * face and weld strength. The structs share no state and need no call order beyond construction.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;


namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlate
{

  /// <summary>
  /// Edge distances in the two plate directions, plus slot direction and hole type; the constructor
  /// checks none of the values.
  /// </summary>
  public struct HoleInfo
  {
    private readonly double m_transversalEdgeDistance;
    private readonly double m_longitudinalEdgeDistance;
    private readonly SlotDirection m_slotDirection;
    private readonly HoleTypes m_holeType;

    public HoleInfo(double transversalEdgeDistance, double longitudinalEdgeDistance , SlotDirection slotDirection, HoleTypes holeType)
    {
            m_transversalEdgeDistance = transversalEdgeDistance;
      m_longitudinalEdgeDistance = longitudinalEdgeDistance;
      m_slotDirection = slotDirection;
      m_holeType = holeType;
    }

    public double TransversalEdgeDistance { get { return m_transversalEdgeDistance; } }
    public double LongitudinalEdgeDistance { get { return m_longitudinalEdgeDistance; } }
    public SlotDirection SlotDirection { get { return m_slotDirection; } }
    public HoleTypes HoleType { get { return m_holeType; } }

  }

  /// <summary>
  /// Sizes for the top and bottom flange plates: plate thicknesses, weld sizes on the beam side and
  /// on the support side, and a bolt row count.
  /// </summary>
  public struct OptimizableDesignInfo
  {
    private readonly double m_topPlateThickness;
    private readonly double m_bottomPlateThickness;
    private readonly double m_topWeldSizeBeam;
    private readonly double m_bottomWeldSizeBeam;
    private readonly double m_topWeldSizeSupport;
    private readonly double m_bottomWeldSizeSupport;
    private readonly int m_boltRows;
    
    public OptimizableDesignInfo(double topPlateTp, double bottomPlateTp, double topWeldSizeBeam, double bottomWeldSizeBeam, double topWeldSizeSupport, double bottomWeldSizeSupport, int beamBoltRows)
    {
      m_topPlateThickness = topPlateTp;
      m_bottomPlateThickness = bottomPlateTp;
      m_topWeldSizeBeam = topWeldSizeBeam;
      m_bottomWeldSizeBeam = bottomWeldSizeBeam;
      m_topWeldSizeSupport = topWeldSizeSupport;
      m_bottomWeldSizeSupport = bottomWeldSizeSupport;
      // The constructor argument is named beamBoltRows but is exposed only as BoltRows.
      m_boltRows = beamBoltRows;

    }

    public double TopPlateThickness
    {
      get
      {
        return m_topPlateThickness;
      }
    }

    public double BottomPlateThickness
    {
      get
      {
        return m_bottomPlateThickness;
      }
    }

    public double TopWeldSizeBeam { get { return m_topWeldSizeBeam; } }
    public double BottomWeldSizeBeam { get { return m_bottomWeldSizeBeam; } }
    public double TopWeldSizeSupport { get { return m_topWeldSizeSupport; } }
    public double BottomWeldSizeSupport { get { return m_bottomWeldSizeSupport; } }

    public int BoltRows
    {
      get { 
        return m_boltRows; }
    }
  }

  public struct PlateInfo
  {
    /// <summary>
    /// The material object is not exposed; only its Fy is read, through MaterialFy, each time the
    /// property is accessed.
    /// </summary>
    private readonly Material m_material;
    private readonly double m_width;
    private readonly double m_length;
    private readonly PlateComponentType m_plateType;

    public PlateInfo(double width, double length, Material material, PlateComponentType plateType)
    {
      m_width = width;
      m_length = length;
      m_material = material;
      m_plateType = plateType;
    }

    public double MaterialFy { get { return m_material.Fy; } }
    public double Width { get { return m_width; } }
    public double Length { get { return m_length; } }
    public PlateComponentType PlateType { get { return m_plateType; } }
  }

  public struct SupportInfo
  {
    private readonly Material m_material;
    private readonly Section m_section;
    private readonly bool m_topSideConnected;

    private readonly bool m_connectedAtWeb;

    public SupportInfo(Material material, Section section, bool topSideConnected, bool connectedAtWeb)
    {
      m_material = material;
      m_section = section;
      m_topSideConnected = topSideConnected;
      m_connectedAtWeb = connectedAtWeb;
    }

    /// <summary>
    /// Both minimums take the smaller of the top and bottom values, so an unequal section reports
    /// its governing flange, for example tfTop 12 and tfBot 10 give 10.
    /// </summary>
    public double MinFlangeThickness { get { return Math.Min(m_section.tfTop, m_section.tfBot); } }
    public double MinFlangeWidth { get { return Math.Min(m_section.bfTop, m_section.bfBot); } }

    /// <summary>
    /// The web flag takes precedence, so topSideConnected is ignored whenever connectedAtWeb is
    /// true; otherwise the top or bottom flange thickness is chosen by the side flag.
    /// </summary>
    public double ConnectedThickness
    {
      get
      {
        if (m_connectedAtWeb)
          return m_section.tw;
        else if (m_topSideConnected)
          return m_section.tfTop;
        else
          return m_section.tfBot;
      }
    }
    public double Depth { get { return m_section.d; } }
    /// <summary>
    /// Half of what is left after tw is taken from the narrower flange width, for example bf 200
    /// and tw 10 give (200 - 10) / 2 = 95.
    /// </summary>
    public double InnerFlangeDepth { get { return (Math.Min(m_section.bfTop, m_section.bfBot) - m_section.tw) / 2.0; } }

    public bool IsConnectedAtWeb { get { return m_connectedAtWeb; } }
  }

  public struct SupportWeldsInfo
  {
    /// <summary>
    /// Only the Fexx of each weld is exposed; the drawing weld types are stored separately and
    /// returned unchanged.
    /// </summary>
    private readonly Weld m_topPlateWeld;
    private readonly Weld m_bottomPlateWeld;

    private readonly WeldTypeDraw m_topPlateOnSupportWeldType;
    private readonly WeldTypeDraw m_bottomPlateOnSupportWeldType;

    public SupportWeldsInfo(Weld topPlateWeld, Weld bottomPlateWeld, WeldTypeDraw topSupportWeldType, WeldTypeDraw bottomSupportWeldType)
    {
      m_topPlateWeld = topPlateWeld;
      m_bottomPlateWeld = bottomPlateWeld;
      m_topPlateOnSupportWeldType = topSupportWeldType;
      m_bottomPlateOnSupportWeldType = bottomSupportWeldType;
    }

    public double TopPlateWeldStrength { get { return m_topPlateWeld.Fexx; } }
    public double BottomPlateWeldStrength { get { return m_bottomPlateWeld.Fexx; } }
    public WeldTypeDraw TopPlateWeldType { get { return m_topPlateOnSupportWeldType; } }
    public WeldTypeDraw BottomPlateWeldType { get { return m_bottomPlateOnSupportWeldType; } }
  }
}
