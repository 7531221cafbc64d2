/*
 * Records panel web extension geometry: the panel lengths toward the column and the beam, the
 * column and beam flange thicknesses, the beam slope angle, the side that carries the bolted plate
 * and whether a connection exists on the opposite side. Every value is set once by the constructor
 * and returned unchanged.
 */
#region Using Directives
#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{
  public struct RPanelWebExtensionGeometry
  {
    private readonly double m_panelLengthToColumn;
    private readonly double m_panelLengthToBeam;
    private readonly double m_columnFlangeThickness;
    private readonly double m_beamFlangeThickness;
    private readonly double m_beamSlopeAngle;
    private readonly PlateDirection m_boltedPlateLocation;
    private readonly bool m_hasOppositeConnection;

    /// <summary>
    /// All seven values are stored as given; no length or angle is checked or converted.
    /// </summary>
    public RPanelWebExtensionGeometry(double PanelLengthToColumn, double PanelLengthToBeam, double ColumnFlangeThickness, double BeamFlangeThickness, double BeamSlopeAngle, PlateDirection BoltedPlateLocation, bool HasOppositeConnection)
    {
      m_panelLengthToColumn = PanelLengthToColumn;
      m_panelLengthToBeam = PanelLengthToBeam;
      m_columnFlangeThickness = ColumnFlangeThickness;
      m_beamFlangeThickness = BeamFlangeThickness;
      m_beamSlopeAngle = BeamSlopeAngle;
      m_boltedPlateLocation = BoltedPlateLocation;
      m_hasOppositeConnection = HasOppositeConnection;
    }

    public double PanelLengthToColumn
    {
      get { return m_panelLengthToColumn; }
    }

    public double PanelLengthToBeam
    {
      get { return m_panelLengthToBeam; }
    }

    public double ColumnFlangeThickness
    {
      get { return m_columnFlangeThickness; }
    }

    public double BeamFlangeThickness
    {
      get { return m_beamFlangeThickness; }
    }

    public double BeamSlopeAngle
    {
      get { return m_beamSlopeAngle; }
    }

    public PlateDirection BoltedPlateLocation
    {
      get { return m_boltedPlateLocation; }
    }

    public bool HasOppositeConnection
    {
      get { return m_hasOppositeConnection; }
    }
  }
}
