/*
 * Describes the fillet welds that join a cover plate. Strength comes from the weld's Fexx, and
 * total length is derived from the arrangement and the plate dimensions.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  public struct FilletWeldsInfo
  {
    private readonly Weld m_weld;
    private readonly FilletArrangeType m_arrangement;
    private readonly double m_lengthOnPlate;
    private readonly double m_plateWidth;

    public FilletWeldsInfo(Weld topPlateWeld, FilletArrangeType arrangement, double lengthOnPlate, double plateWidth)
    {
      m_weld = topPlateWeld;
      m_arrangement = arrangement;
      m_lengthOnPlate = lengthOnPlate;
      m_plateWidth = plateWidth;
    }

    public double Strength => m_weld.Fexx;

    /// <summary>
    /// A Full arrangement adds one weld across the plate width to the two longitudinal lines. For
    /// example, lengthOnPlate 200 and width 150 give 550 when Full and 400 otherwise.
    /// </summary>
    public double TotalWeldLength
    {
      get
      {
        if (m_arrangement == FilletArrangeType.Full)
          return (2 * m_lengthOnPlate + m_plateWidth);
        else
          return (2 * m_lengthOnPlate);
      }
    }

    public bool IsFullyWeldedArrangement => (m_arrangement == FilletArrangeType.Full);
  }
}
