/*
 * Bundles the fixed inputs for one web splice plate: material, vertical and horizontal edge
 * distances, hole type and slot direction, connection position, two distances from the top, a
 * double-plate flag, width and thickness. Material name, E, Fy and Fu are not copied out; they are
 * read through the stored Material on every access. Only PlateThickness has a setter, and as with
 * any struct, setting it changes just the copy it is called on.
 */
using SteelFrameConnectionElements;

using ConnectionDesignFramework.Database;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
  internal struct WebPlateDesignInfo
  {
    private readonly double m_verticalEdgeDistance;
    private readonly double m_horizontalEdgeDistance;
    private readonly Material m_material;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_slotDirection;
    private readonly ConnectionPosition m_connectionPosition;
    private readonly double m_distanceBeamTopEdge;
    private readonly double m_distanceTopBeam;
    private readonly bool m_doublePlate;
    private double m_PlateThickness;
    private readonly double m_PlateWidth;

    /// <summary>
    /// Parameters arrive in a different order from the fields. lev becomes the vertical and leh the
    /// horizontal edge distance, distTopEdge becomes DistanceBeamTopEdge, and distTopGirder becomes
    /// DistanceTopGirder.
    /// </summary>
    public WebPlateDesignInfo(Material material, double lev, double leh, double distTopEdge, double distTopGirder,
                              HoleTypes holeType, SlotDirection slotDirection,
                              ConnectionPosition connectionPosition, bool doublePlate,
                              double PlateWidth, double PlateThickness)
    {
      m_material = material;
      m_verticalEdgeDistance = lev;
      m_horizontalEdgeDistance = leh;
      m_distanceBeamTopEdge = distTopEdge;
      m_distanceTopBeam = distTopGirder;
      m_holeType = holeType;
      m_slotDirection = slotDirection;
      m_connectionPosition = connectionPosition;
      m_doublePlate = doublePlate;
      m_PlateWidth=PlateWidth;
      m_PlateThickness=PlateThickness;
    }

    public double VerticalEdgeDistance
    {
      get
      {
        return m_verticalEdgeDistance;
      }
    }

    public double HorizontalEdgeDistance
    {
      get
      {
        return m_horizontalEdgeDistance;
      }
    }


    public HoleTypes HoleType
    {
      get
      {
        return m_holeType;
      }
    }

    public SlotDirection SlotDirection
    {
      get
      {
        return m_slotDirection;
      }
    }

    public ConnectionPosition ConnectionPosition
    {
      get
      {
        return m_connectionPosition;
      }
    }

    public double DistanceBeamTopEdge
    {
      get
      {
        return m_distanceBeamTopEdge;
      }
    }

    public double DistanceTopGirder
    {
      get
      {
        return m_distanceTopBeam;
      }
    }

    public string MaterialName
    {
      get
      {
        return m_material.Name;
      }
    }
    public double E
    {
      get
      {
        return m_material.E;
      }
    }
    /// <summary>
    /// fyn and fun return the material's Fy and Fu under different names.
    /// </summary>
    public double fyn
    {
      get
      {
        return m_material.Fy;
      }
    }
    public double fun
    {
      get
      {
        return m_material.Fu;
      }
    }
    public bool DoublePlate
    {
      get
      {
        return m_doublePlate;
      }
    }
    public double PlateWidth
    {
      get
      {
        return m_PlateWidth;
      }
    }
    /// <summary>
    /// This is the one mutable value, so a design can change the thickness without rebuilding the
    /// struct.
    /// </summary>
    public double PlateThickness
    {
      get
      {
        return m_PlateThickness;
      }
      set
      {
        m_PlateThickness = value;
      }
    }
  }
}
