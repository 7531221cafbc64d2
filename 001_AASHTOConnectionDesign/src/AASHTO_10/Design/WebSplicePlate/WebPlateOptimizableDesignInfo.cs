/*
 * Immutable starting values for the quantities a web splice optimization varies: one plate
 * thickness shared by both plates, bolt columns and rows for each side, and a vertical bolt
 * spacing for each side. WebSplicePlateDesign reads it once in its constructor to seed the left
 * and right plate designs.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
  internal struct WebPlateOptimizableDesignInfo
  {
    private readonly double m_plateThickness;
    private readonly int m_leftBoltsColumns;
    private readonly int m_leftBoltsRows;
    private readonly int m_rightBoltsColumns;
    private readonly int m_rightBoltsRows;
    /// <summary>
    /// Each vertical spacing is applied as the LongitudinalSpacing of that side's bolt group.
    /// </summary>
    private readonly double m_leftVSpacing;
    private readonly double m_rightVSpacing;

    /// <summary>
    /// For each side, columns come before rows in the parameter list. Both are int, so swapping
    /// them still compiles.
    /// </summary>
    public WebPlateOptimizableDesignInfo(double plateThickness, int leftBoltsColumns,
                                         int leftBoltsRows,
                                         int rightBoltsColumns,
                                         int rightBoltsRows,
                                         double leftVSpacing, double rightVSpacing)
    {
      m_plateThickness = plateThickness;
      m_leftBoltsColumns = leftBoltsColumns;
      m_leftBoltsRows = leftBoltsRows;
      m_rightBoltsColumns = rightBoltsColumns;
      m_rightBoltsRows = rightBoltsRows;
      m_leftVSpacing = leftVSpacing;
      m_rightVSpacing = rightVSpacing;
    }

    public double PlateThickness
    {
      get { return m_plateThickness; }
    }

    public int LeftBoltsColumns
    {
      get { return m_leftBoltsColumns; }
    }

    public int LeftBoltsRows
    {
      get { return m_leftBoltsRows; }
    }

    public int RightBoltsColumns
    {
      get { return m_rightBoltsColumns; }
    }

    public int RightBoltsRows
    {
      get { return m_rightBoltsRows; }
    }

    public double LeftVSpacing
    {
      get { return m_leftVSpacing; }
    }

    public double RightVSpacing
    {
      get { return m_rightVSpacing; }
    }
  }
}
