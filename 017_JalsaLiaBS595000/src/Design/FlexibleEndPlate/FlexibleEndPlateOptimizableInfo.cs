/*
 * Groups plate thickness, weld size and bolt row count into one immutable value; the constructor
 * stores them as given and each property returns its field unchanged.
 */
namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
  public struct FlexibleEndPlateOptimizableInfo
  {
    private readonly double m_plateThickness;
    private readonly double m_weldSize;
    private readonly int m_boltRows;

    public FlexibleEndPlateOptimizableInfo( double plateThickness, double weldSize, int boltRows )
    {
      m_plateThickness = plateThickness;
      m_weldSize = weldSize;
      m_boltRows = boltRows;
    }
    public double PlateThickness => m_plateThickness;
    public double WeldSize => m_weldSize;
    public int BoltRows => m_boltRows;
  }
}
