/*
 * Holds the inputs for web cover plate splice design in read-only structs. One struct gathers the
 * per-side sizes: plate thickness, the bolt grid, and the weld size and length on the left and
 * right of the splice. The other describes one web plate in either a bolted or a welded form. Each
 * constructor sets the other form's fields from DesignCodeNZS tolerance values and records which
 * form was used in IsWelded. Code that reads the plate must check IsWelded first, because the
 * fields for the unused form never hold measured geometry.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebCoverPlate
{
  /// <summary>
  /// Bolts are kept as columns by rows for each side, so a left grid of 2 columns by 3 rows means 6
  /// bolts. Weld size and welded length are also kept for each side, because the two halves of the
  /// splice may differ.
  /// </summary>
  internal struct WebCoverPlateOptimizableDesignInfo
  {
    private readonly double m_plateThickness;
    private readonly int m_leftBoltsColumns;
    private readonly int m_leftBoltsRows;
    private readonly int m_rightBoltsColumns;
    private readonly int m_rightBoltsRows;
    private readonly double m_leftWeldSize;
    private readonly double m_rightWeldSize;
    private readonly double m_leftWeldedLength;
    private readonly double m_rightWeldedLength;

    public WebCoverPlateOptimizableDesignInfo(double plateThickness, int leftBoltsColumns, int leftBoltsRows, int rightBoltsColumns, int rightBoltsRows, double leftWeldSize, double rightWeldSize, double leftWeldedLength, double rightWeldedLength)
    {
      m_plateThickness = plateThickness;
      m_leftBoltsColumns = leftBoltsColumns;
      m_leftBoltsRows = leftBoltsRows;
      m_rightBoltsColumns = rightBoltsColumns;
      m_rightBoltsRows = rightBoltsRows;
      m_leftWeldSize = leftWeldSize;
      m_rightWeldSize = rightWeldSize;
      m_leftWeldedLength = leftWeldedLength;
      m_rightWeldedLength = rightWeldedLength;
    }

    public double PlateThickness { get { return m_plateThickness; } }
    public int LeftBoltsColumns { get { return m_leftBoltsColumns; } }
    public int LeftBoltsRows { get { return m_leftBoltsRows; } }
    public int RightBoltsColumns { get { return m_rightBoltsColumns; } }
    public int RightBoltsRows { get { return m_rightBoltsRows; } }
    public double LeftWeldSize { get { return m_leftWeldSize; } }
    public double RightWeldSize { get { return m_rightWeldSize; } }
    public double LeftWeldedLength { get { return m_leftWeldedLength; } }
    public double RightWeldedLength { get { return m_rightWeldedLength; } }
  }

  /// <summary>
  /// Edge distances, hole type and slot direction belong to the bolted form. Width to splice
  /// centre, length, weld strength and weld setback belong to the welded form. Material, top
  /// distances, position, double-plate flag and plate type are shared by both.
  /// </summary>
  internal struct WebPlateDesignInfo
  {
    private readonly double m_verticalTopEdgeDistance;
    private readonly double m_verticalBottomEdgeDistance;
    private readonly double m_horizontalEdgeDistance;
    private readonly Material m_material;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_slotDirection;
    private readonly ConnectionPosition m_connectionPosition;
    private readonly double m_distanceBeamTopEdge;
    private readonly double m_distanceTopBeam;
    private readonly bool m_doublePlate;
    private readonly double m_widthToSpliceCentre;
    private readonly double m_length;
    private readonly double m_weldStrength;
    private readonly double m_weldSetback;
    private readonly PlateComponentType m_plateType;
    private bool m_isWelded;

    /// <summary>
    /// This bolted constructor maps topLev and bottomLev to the vertical top and bottom edge
    /// distances and leh to the horizontal edge distance.
    /// </summary>
    public WebPlateDesignInfo(Material material, double topLev, double bottomLev, double leh, double distTopEdge, double distTopGirder, HoleTypes holeType, SlotDirection slotDirection, 
      ConnectionPosition connectionPosition, bool doublePlate, PlateComponentType plateType)
    {
      m_material = material;
      m_verticalTopEdgeDistance = topLev;
      m_verticalBottomEdgeDistance = bottomLev;
      m_horizontalEdgeDistance = leh;
      m_distanceBeamTopEdge = distTopEdge;
      // The distance given as distTopGirder is stored in m_distanceTopBeam and read back through
      // DistanceTopGirder.
      m_distanceTopBeam = distTopGirder;
      m_holeType = holeType;
      m_slotDirection = slotDirection;
      m_connectionPosition = connectionPosition;
      m_doublePlate = doublePlate;
      m_plateType = plateType;

      // The weld fields are not supplied in bolted form, so each gets DesignCodeNZS's tolerance
      // for lengths, or for stresses in the case of weld strength, instead of a measured value.
      m_widthToSpliceCentre = DesignCodeNZS.ToleranceForLengths();
      m_length = DesignCodeNZS.ToleranceForLengths();
      m_weldStrength = DesignCodeNZS.ToleranceForStresses();
      m_weldSetback = DesignCodeNZS.ToleranceForLengths();

      // A false flag tells readers to trust the edge distances and hole settings, not the weld
      // fields.
      m_isWelded = false;
    }

    /// <summary>
    /// The welded constructor takes the splice-centre width, length, weld strength and setback
    /// directly, with no hole or edge-distance inputs.
    /// </summary>
    public WebPlateDesignInfo(Material material, double distTopEdge, double distTopGirder, double widthToSpliceCentre, double length, double weldStrength, double weldSetback,
      ConnectionPosition connectionPosition, bool doublePlate, PlateComponentType plateType)
    {
      m_material = material;
      // The bolt-only edge distances get the length tolerance, and hole type and slot direction
      // get their enum defaults, because no holes are described in this form.
      m_verticalTopEdgeDistance = DesignCodeNZS.ToleranceForLengths();
      m_verticalBottomEdgeDistance = DesignCodeNZS.ToleranceForLengths();
      m_horizontalEdgeDistance = DesignCodeNZS.ToleranceForLengths();
      m_distanceBeamTopEdge = distTopEdge;
      m_distanceTopBeam = distTopGirder;
      m_holeType = default(HoleTypes);
      m_slotDirection = default(SlotDirection);
      m_connectionPosition = connectionPosition;
      m_doublePlate = doublePlate;
      m_plateType = plateType;

      m_widthToSpliceCentre = widthToSpliceCentre;
      m_length = length;
      m_weldStrength = weldStrength;
      m_weldSetback = weldSetback;

      // A true flag tells readers to use the four weld fields and ignore the edge distances and
      // hole settings.
      m_isWelded = true;
    }

    public double VerticalTopEdgeDistance { get { return m_verticalTopEdgeDistance; } }
    public double VerticalBottomEdgeDistance { get { return m_verticalBottomEdgeDistance; } }
    public double HorizontalEdgeDistance { get { return m_horizontalEdgeDistance; } }
    public HoleTypes HoleType { get { return m_holeType; } }
    public SlotDirection SlotDirection { get { return m_slotDirection; } }
    public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }
    public double DistanceBeamTopEdge { get { return m_distanceBeamTopEdge; } }
    public double DistanceTopGirder { get { return m_distanceTopBeam; } }
    /// <summary>
    /// The yield and ultimate strengths are read from the stored material on every access, not
    /// copied when the plate is constructed.
    /// </summary>
    public double fyn { get { return m_material.Fy; } }
    public double fun { get { return m_material.Fu; } }

    /// <summary>
    /// These four values carry the caller's data only when IsWelded is true. Otherwise they hold
    /// the tolerance values set by the bolted constructor.
    /// </summary>
    public double WidthToSpliceCentre { get { return m_widthToSpliceCentre; } }
    public double Length { get { return m_length; } }
    public double WeldStrength { get { return m_weldStrength; } }
    public double WeldSetback { get { return m_weldSetback; } }
    public bool DoublePlate { get { return m_doublePlate; } }
    public bool IsWelded { get { return m_isWelded; } }
    public PlateComponentType PlateType { get { return m_plateType; } }
  }
}
