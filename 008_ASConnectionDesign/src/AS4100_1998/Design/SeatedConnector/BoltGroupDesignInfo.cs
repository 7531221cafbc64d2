/*
 * Pairs one Bolt with the group's vertical and horizontal spacings. Diameter, area, grade and
 * thread pitch are read from the bolt on each access rather than stored here, so only the spacings
 * belong to the struct itself.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{
  public struct BoltGroupDesignInfo
  {
    readonly Bolt m_bolt;
    readonly double m_verticalSpacing;
    readonly double m_horizontalSpacing;

    /// <summary>
    /// Spacings are stored as given with no range checks.
    /// </summary>
    public BoltGroupDesignInfo(Bolt bolt, double verticalSpacing, double horizontalSpacing)
    {
      m_bolt = bolt;
      m_verticalSpacing = verticalSpacing;
      m_horizontalSpacing = horizontalSpacing;
    }

    #region "Properties"
    public Bolt Bolt { get { return m_bolt; } }

    public double Diameter { get { return m_bolt.Diameter; } }

    public double Area { get { return m_bolt.Area; } }

    public double VerticalSpacing { get { return m_verticalSpacing; } }

    public double HorizontalSpacing { get { return m_horizontalSpacing; } }

    public BoltGrade Grade { get { return m_bolt.Grade; } }

    public double PitchOfThread { get { return m_bolt.PitchOfThread; } }
    #endregion
  }
}
