/*
 * Holds bolt-group data in two immutable value types. RBoltGroupElementReportInfo carries the bolt
 * name, grade, row and column counts, length, diameter and two location labels for reporting.
 * BoltGroupInfo carries the bolt, grid counts and spacings, insertion point, hole type, slot
 * direction and a flip flag that describe the layout of a bolt group. Neither type computes
 * anything; every property returns the value passed to the constructor.
 */
#region Using Directives

using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{
  /// <summary>
  /// Report record for one bolt group; the connector and element location strings are stored as
  /// given.
  /// </summary>
  public struct RBoltGroupElementReportInfo
  {
    private readonly string FBoltName;
    private readonly BoltGrade FBoltGrade;

    /// <summary>
    /// Counts and dimensions are stored unvalidated, so zero or negative values pass through
    /// unchanged.
    /// </summary>
    private readonly int FRowCount, FColumnCount;
    private readonly double FLength, FDiameter;

    private readonly string mConnectorLocation;
    private readonly string mElementLocation;

    public RBoltGroupElementReportInfo(string BoltName, BoltGrade BoltGrade, int RowCount, int ColumnCount, double Length, double Diameter, string ConnectorLocation, string ElementLocation)
    {
      FBoltName = BoltName;
      FBoltGrade = BoltGrade;
      FRowCount = RowCount;
      FColumnCount = ColumnCount;
      FLength = Length;
      FDiameter = Diameter;
      this.mConnectorLocation = ConnectorLocation;
      this.mElementLocation = ElementLocation;
    }

    public string BoltName { get { return FBoltName; } }
    public BoltGrade BoltGrade { get { return FBoltGrade; } }

    public int RowCount { get { return FRowCount; } }
    public int ColumnCount { get { return FColumnCount; } }
    public double Length { get { return FLength; } }
    public double Diameter { get { return FDiameter; } }
    public string ConnectorLocation { get { return this.mConnectorLocation; } }
    public string ElemnetLocation { get { return mElementLocation; } }
  }


  /// <summary>
  /// Layout of a bolt group as row and column counts with vertical and horizontal spacing, anchored
  /// at an insertion point.
  /// </summary>
  public struct BoltGroupInfo
  {
    private readonly Bolt m_bolt;
    private readonly double m_boltLength;
    private readonly double m_diameter;
    private readonly int m_rowCount;
    private readonly int m_colCount;
    private readonly double m_verticalSpacing;
    private readonly double m_horizontalSpacing;
    private readonly xyz m_insertionPoint;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_slotDirection;
    private readonly bool m_flipBolts;

    /// <summary>
    /// Shorter constructor that leaves FlipBolts false.
    /// </summary>
    public BoltGroupInfo(Bolt bolt, xyz insertionPoint, int rowCount, int colCount, double verticalSpacing, double horizontalSpacing, double boltLength, double diameter, HoleTypes holeType, SlotDirection slotDirection)
    {
      this.m_bolt = bolt;
      this.m_rowCount = rowCount;
      this.m_colCount = colCount;
      this.m_verticalSpacing = verticalSpacing;
      this.m_horizontalSpacing = horizontalSpacing;
      this.m_insertionPoint = insertionPoint;
      m_boltLength = boltLength;
      m_diameter = diameter;
      m_holeType = holeType;
      m_slotDirection = slotDirection;

      m_flipBolts = false;
    }

    /// <summary>
    /// Same fields as the shorter constructor, with FlipBolts taken from the caller.
    /// </summary>
    public BoltGroupInfo(Bolt bolt, xyz insertionPoint, int rowCount, int colCount, double verticalSpacing, double horizontalSpacing, double boltLength, double diameter, HoleTypes holeType, SlotDirection slotDirection, bool flipBolts)
    {
      this.m_bolt = bolt;
      this.m_rowCount = rowCount;
      this.m_colCount = colCount;
      this.m_verticalSpacing = verticalSpacing;
      this.m_horizontalSpacing = horizontalSpacing;
      this.m_insertionPoint = insertionPoint;
      m_boltLength = boltLength;
      m_diameter = diameter;
      m_holeType = holeType;
      m_slotDirection = slotDirection;

      m_flipBolts = flipBolts;
    }

    public Bolt Bolt
    {
      get { return m_bolt; }
    }

    public int RowCount
    {
      get { return m_rowCount; }
    }

    public int ColumnCount
    {
      get { return m_colCount; }
    }

    public double VerticalSpacing
    {
      get { return m_verticalSpacing; }
    }

    public double HorizontalSpacing
    {
      get { return m_horizontalSpacing; }
    }

    public xyz InsertionPoint
    {
      get { return m_insertionPoint; }
    }

    public double Diameter
    {
      get { return m_diameter; }
    }

    public double BoltLength
    {
      get { return m_boltLength; }
    }

    public HoleTypes HoleType
    {
      get { return m_holeType; }
    }

    public SlotDirection SlotDirection
    {
      get { return m_slotDirection; }
    }

    public bool FlipBolts
    {
      get { return m_flipBolts; }
    }
  }
}
