/*
 * Read-only record of one bolt for flange cover plate design, together with its pitch, its
 * spacings within a group and between groups, and a minimum pretension. Diameter, Grade and Area
 * come from the bolt. Pitch, the four spacings and the pretension are stored exactly as passed.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  public struct BoltInfo
  {
    private readonly Bolt m_bolt;
    private readonly double m_transversalSpacing;
    private readonly double m_longitudinalSpacing;
    private readonly double m_groupTransversalSpacing;
    private readonly double m_groupLongitudinalSpacing;
    private readonly double m_pitch;

    /// <summary>
    /// The pretension is held as its own value passed in by the caller, not read from the bolt as
    /// the end-plate bolt struct does.
    /// </summary>
    private readonly double m_minimumPretension;

    /// <summary>
    /// The parameter order differs from the field order: pitch comes first, and within each pair
    /// longitudinal comes before transversal. All of these are doubles, so swapped arguments at a
    /// call site still compile.
    /// </summary>
    public BoltInfo(Bolt bolt, double pitch, double longitudinalBoltSpacing, double transversalBoltSpacing, double groupLongitudinalBoltSpacing, double groupTransversalBoltSpacing, double minimumPretension)
    {
      m_bolt = bolt;
      m_transversalSpacing = transversalBoltSpacing;
      m_longitudinalSpacing = longitudinalBoltSpacing;
      m_groupTransversalSpacing = groupTransversalBoltSpacing;
      m_groupLongitudinalSpacing = groupLongitudinalBoltSpacing;
      m_pitch = pitch;

      m_minimumPretension = minimumPretension;
    }

    public double Diameter => m_bolt.Diameter;
    public double Pitch => m_pitch;
    public double TransversalSpacing => m_transversalSpacing;
    public double LongitudinalSpacing => m_longitudinalSpacing;
    public double GroupLongitudinalSpacing => m_groupLongitudinalSpacing;
    public double GroupTransversalSpacing => m_groupTransversalSpacing;
    public BoltGrade Grade => m_bolt.Grade;
    public double Area => m_bolt.Area;

    public double MinimumPretension => m_minimumPretension;
  }
}
