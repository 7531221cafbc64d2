namespace General.Core
{
  /// <summary>
  /// A fixed display unit, for values that are always shown in one unit whatever the unit system.
  /// </summary>
  public enum UnitDisplay
  {
    Length_mm,
    Length_mm2,
    Volume_mm3,
    Stress_MPa,
    Force_kN,
    Force_kN_m
  }
}
