/*
 * Holds the starting plate thickness, weld size and bolt row and column counts that optimization
 * works from. Each value is stored as given.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  public struct OptimizableDesignInfo
  {
    private readonly double m_plateThickness;
    private readonly double m_weldSize;
    private readonly int m_boltNRows;
    private readonly int m_boltNCols;

    /// <summary>
    /// Nothing is validated, so zero rows or columns pass straight through.
    /// </summary>
    public OptimizableDesignInfo( double plateThickness, double weldSize, int boltNrows, int boltNcols)
    {
      m_plateThickness = plateThickness;
      m_weldSize = weldSize;
      m_boltNRows = boltNrows;
      m_boltNCols = boltNcols;
    }

    public double PlateThickness => m_plateThickness;
    public double WeldSize=> m_weldSize;
    public int BoltRows => m_boltNRows;
    public int BoltCols => m_boltNCols;
  }
}
