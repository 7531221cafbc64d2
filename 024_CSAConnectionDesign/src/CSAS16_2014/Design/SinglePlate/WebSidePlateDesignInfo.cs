/*
 * Splits a single-plate web connection's inputs into two read-only values. WebSidePlateDesignInfo
 * holds the plate material, hole geometry, edge and top distances, weld strength, position and
 * gusset flag. WebSidePlateOptimizableDesignInfo holds the plate thickness, bolt column and row
 * counts and weld size. Both only store what their constructors receive, and the material
 * strengths are read from the stored Material when requested.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;


namespace CSAConnectionDesign.CSAS16_2014.Design.SinglePlate
{
  internal struct WebSidePlateDesignInfo
  {
    readonly double m_verticalEdgeDistance;
    readonly double m_horizontalEdgeDistance;
    readonly Material m_material;
    readonly HoleTypes m_holeType;
    readonly SlotDirection m_slotDirection;
    readonly ConnectionPosition m_connectionPosition;
    readonly double m_distanceBeamTopEdge;
    readonly double m_distanceTopGirder;
    readonly double m_weldStrength;
    readonly bool m_isConnectedToGusset;

    /// <summary>
    /// Parameters come in a different order from the fields, with vertical edge distance before
    /// horizontal, and distTopEdge and distTopGirder land in DistanceBeamTopEdge and
    /// DistanceTopGirder; adjacent doubles are easy to swap unnoticed.
    /// </summary>
    public WebSidePlateDesignInfo(Material material,
      double verticalEdgeDistance,
      double horizontalEdgeDistance,
      double distTopEdge,
      double distTopGirder, 
      double weldStrength, 
      HoleTypes holeType, 
      SlotDirection slotDirection, 
      ConnectionPosition connectionPosition,
      bool isConnectedToGusset)
    {
      m_material = material;
      m_verticalEdgeDistance = verticalEdgeDistance;
      m_horizontalEdgeDistance = horizontalEdgeDistance;
      m_distanceBeamTopEdge = distTopEdge;
      m_distanceTopGirder = distTopGirder;
      m_weldStrength = weldStrength;
      m_holeType = holeType;
      m_slotDirection = slotDirection;
      m_connectionPosition = connectionPosition;
      m_isConnectedToGusset = isConnectedToGusset;
    }

    #region Properties

    public double VerticalEdgeDistance { get { return m_verticalEdgeDistance; } }

    public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }

    public HoleTypes HoleType { get { return m_holeType; } }

    public SlotDirection SlotDirection { get { return m_slotDirection; } }

    public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }

    public double DistanceBeamTopEdge { get { return m_distanceBeamTopEdge; } }

    public double DistanceTopGirder { get { return m_distanceTopGirder; } }

    public double Fy { get { return m_material.Fy; } }

    public double Fu { get { return m_material.Fu; } }

    public double WeldStrength { get { return m_weldStrength; } }

    public bool IsConnectedToGusset { get { return m_isConnectedToGusset; } }
    #endregion
  }

  /// <summary>
  /// Holds only the plate thickness, bolt layout and weld size; because the struct is read-only,
  /// changing any of these values means building a new instance.
  /// </summary>
  internal struct WebSidePlateOptimizableDesignInfo
  {
    readonly double m_plateThickness;
    readonly int m_boltsColumns;
    readonly int m_boltsRows;
    readonly double m_weldSize;

    /// <summary>
    /// Counts are not checked, so zero or negative bolt columns or rows are stored as given.
    /// </summary>
    public WebSidePlateOptimizableDesignInfo(double plateThickness, int boltsColumns, int boltsRows, double weldSize)
    {
      m_plateThickness = plateThickness;
      m_boltsColumns = boltsColumns;
      m_boltsRows = boltsRows;
      m_weldSize = weldSize;
    }

    #region Properties
    public double PlateThickness { get { return m_plateThickness; } }

    public int BoltsColumns { get { return m_boltsColumns; } }

    public int BoltsRows { get { return m_boltsRows; } }

    public double WeldSize { get { return m_weldSize; } }
    #endregion
  }
}
