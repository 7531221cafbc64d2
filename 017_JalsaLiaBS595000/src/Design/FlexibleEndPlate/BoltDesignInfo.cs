/*
 * Pairs a bolt with its vertical and horizontal spacings as an immutable value; the properties
 * return what the constructor stored.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.FlexibleEndPlate
{
  public struct BoltDesignInfo
  {
    private readonly Bolt m_bolt;
    private readonly double m_spaV;
    private readonly double m_spaH;

    public BoltDesignInfo( Bolt bolt, double spaV, double spaH )
    {
      m_bolt = bolt;
      m_spaV = spaV;
      m_spaH = spaH;
    }

    public Bolt Bolt => m_bolt;
    public double SpaV => m_spaV;
    public double SpaH => m_spaH;
  }
}
